/*
 * Registers the engine enum Space with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SpaceWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Space", typeof(Space));
	}
}
