/*
 * Register binds BadgeSlotBaseConfig to the Lua global BadgeSlotBaseConfig; another state throws.
 */
using System;
using LuaInterface;

public class BadgeSlotBaseConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeSlotBaseConfig", typeof(BadgeSlotBaseConfig));
	}
}
