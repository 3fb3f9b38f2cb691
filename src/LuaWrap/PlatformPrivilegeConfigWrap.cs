/*
 * Hands the PlatformPrivilegeConfig type and Lua name "PlatformPrivilegeConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PlatformPrivilegeConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlatformPrivilegeConfig", typeof(PlatformPrivilegeConfig));
	}
}
