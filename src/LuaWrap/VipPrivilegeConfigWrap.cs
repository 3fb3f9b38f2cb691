/*
 * Registers type VipPrivilegeConfig with the Lua state L under the name VipPrivilegeConfig.
 */
using System;
using LuaInterface;

public class VipPrivilegeConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VipPrivilegeConfig", typeof(VipPrivilegeConfig));
	}
}
