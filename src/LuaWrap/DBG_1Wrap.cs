/*
 * Register binds the type DBG_1 to the Lua global DBG_1; another state throws.
 */
using System;
using LuaInterface;

public class DBG_1Wrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DBG_1", typeof(DBG_1));
	}
}
