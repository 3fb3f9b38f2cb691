/*
 * Register binds BadgeSystemInfo to the Lua global BadgeSystemInfo; another state throws.
 */
using System;
using LuaInterface;

public class BadgeSystemInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeSystemInfo", typeof(BadgeSystemInfo));
	}
}
