/*
 * Registers type Role with the Lua state L under the name Role.
 */
using System;
using LuaInterface;

public class RoleWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Role", typeof(Role));
	}
}
