/*
 * Registers type RoleList with the Lua state L under the name RoleList.
 */
using System;
using LuaInterface;

public class RoleListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleList", typeof(RoleList));
	}
}
