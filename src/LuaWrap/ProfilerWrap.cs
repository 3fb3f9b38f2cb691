/*
 * Hands UnityEngine's Profiler type and Lua name "Profiler" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ProfilerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Profiler", typeof(Profiler));
	}
}
