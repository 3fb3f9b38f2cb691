/*
 * Hands the FightRoleList type and Lua name "FightRoleList" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using LuaInterface;

public class FightRoleListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FightRoleList", typeof(FightRoleList));
	}
}
