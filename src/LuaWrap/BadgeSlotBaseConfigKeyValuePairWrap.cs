/*
 * Register binds the type BadgeSlotBaseConfigKeyValuePair to the Lua global
 * BadgeSlotBaseConfigKeyValuePair; another state throws.
 */
using System;
using LuaInterface;

public class BadgeSlotBaseConfigKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeSlotBaseConfigKeyValuePair", typeof(BadgeSlotBaseConfigKeyValuePair));
	}
}
