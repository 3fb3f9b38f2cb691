/*
 * Register binds BadgeRecommendConfig to the Lua global BadgeRecommendConfig; another state
 * throws.
 */
using System;
using LuaInterface;

public class BadgeRecommendConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeRecommendConfig", typeof(BadgeRecommendConfig));
	}
}
