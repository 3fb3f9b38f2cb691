/*
 * Hands the PlatformPrivilegeManager type and Lua name "PlatformPrivilegeManager" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PlatformPrivilegeManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlatformPrivilegeManager", typeof(PlatformPrivilegeManager));
	}
}
