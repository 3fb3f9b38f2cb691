/*
 * Registers the engine type SystemInfo with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SystemInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SystemInfo", typeof(SystemInfo));
	}
}
