/*
 * Register binds BadgeAttrBaseConfig to the Lua global BadgeAttrBaseConfig; another state throws.
 */
using System;
using LuaInterface;

public class BadgeAttrBaseConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeAttrBaseConfig", typeof(BadgeAttrBaseConfig));
	}
}
