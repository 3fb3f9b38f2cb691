/*
 * Registers the closed generic Singleton<NewRoleManager> with Lua state L as
 * Singleton_NewRoleManager.
 */
using System;
using LuaInterface;

public class Singleton_NewRoleManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_NewRoleManager", typeof(Singleton<NewRoleManager>));
	}
}
