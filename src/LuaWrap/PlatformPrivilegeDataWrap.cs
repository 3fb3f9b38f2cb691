/*
 * Hands the PlatformPrivilegeData type and Lua name "PlatformPrivilegeData" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PlatformPrivilegeDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlatformPrivilegeData", typeof(PlatformPrivilegeData));
	}
}
