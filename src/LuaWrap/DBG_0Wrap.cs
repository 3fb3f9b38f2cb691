/*
 * Register binds the type DBG_0 to the Lua global DBG_0; another state throws.
 */
using System;
using LuaInterface;

public class DBG_0Wrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DBG_0", typeof(DBG_0));
	}
}
