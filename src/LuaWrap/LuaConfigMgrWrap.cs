/*
 * Hands the LuaConfigMgr type and Lua name "LuaConfigMgr" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LuaConfigMgrWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaConfigMgr", typeof(LuaConfigMgr));
	}
}
