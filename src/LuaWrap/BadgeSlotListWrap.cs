/*
 * Register binds BadgeSlotList to the Lua global BadgeSlotList; another state throws.
 */
using System;
using LuaInterface;

public class BadgeSlotListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeSlotList", typeof(BadgeSlotList));
	}
}
