/*
 * Register binds BadgeAttrConfig to the Lua global BadgeAttrConfig; another state throws.
 */
using System;
using LuaInterface;

public class BadgeAttrConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeAttrConfig", typeof(BadgeAttrConfig));
	}
}
