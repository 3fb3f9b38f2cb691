/*
 * Registers the engine type Screen with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ScreenWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Screen", typeof(Screen));
	}
}
