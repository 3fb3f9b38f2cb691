/*
 * Registers the engine type SleepTimeout with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SleepTimeoutWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SleepTimeout", typeof(SleepTimeout));
	}
}
