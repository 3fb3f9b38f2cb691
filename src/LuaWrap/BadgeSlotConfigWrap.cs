/*
 * Register binds BadgeSlotConfig to the Lua global BadgeSlotConfig; another state throws.
 */
using System;
using LuaInterface;

public class BadgeSlotConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeSlotConfig", typeof(BadgeSlotConfig));
	}
}
