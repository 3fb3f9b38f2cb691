/*
 * Registers the engine type Resources with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ResourcesWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Resources", typeof(Resources));
	}
}
