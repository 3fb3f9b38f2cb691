/*
 * Register binds BadgeBookList to the Lua global BadgeBookList; another state throws.
 */
using System;
using LuaInterface;

public class BadgeBookListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeBookList", typeof(BadgeBookList));
	}
}
