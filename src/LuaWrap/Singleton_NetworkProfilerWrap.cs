/*
 * Registers the closed generic Singleton<NetworkProfiler> with Lua state L as
 * Singleton_NetworkProfiler.
 */
using System;
using LuaInterface;

public class Singleton_NetworkProfilerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_NetworkProfiler", typeof(Singleton<NetworkProfiler>));
	}
}
