/*
 * Hands the NetworkProfiler type and Lua name "NetworkProfiler" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class NetworkProfilerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkProfiler", typeof(NetworkProfiler));
	}
}
