/*
 * Register binds BadgeRecommendBaseConfig to the Lua global BadgeRecommendBaseConfig; another
 * state throws.
 */
using System;
using LuaInterface;

public class BadgeRecommendBaseConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeRecommendBaseConfig", typeof(BadgeRecommendBaseConfig));
	}
}
