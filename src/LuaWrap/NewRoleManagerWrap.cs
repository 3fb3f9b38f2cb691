/*
 * Hands the NewRoleManager type and Lua name "NewRoleManager" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class NewRoleManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewRoleManager", typeof(NewRoleManager));
	}
}
