/*
 * Register binds CorpsDataConfig to the Lua global CorpsDataConfig; another state throws.
 */
using System;
using LuaInterface;

public class CorpsDataConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CorpsDataConfig", typeof(CorpsDataConfig));
	}
}
