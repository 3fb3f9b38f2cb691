/*
 * Register binds the engine's Color to the Lua global Color; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ColorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Color", typeof(Color));
	}
}
