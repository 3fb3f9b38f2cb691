/*
 * Registers the engine type Texture2D with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Texture2DWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Texture2D", typeof(Texture2D));
	}
}
