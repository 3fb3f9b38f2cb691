/*
 * Register binds the type BadgeSlotBaseConfigDictionary to the Lua global
 * BadgeSlotBaseConfigDictionary; another state throws.
 */
using System;
using LuaInterface;

public class BadgeSlotBaseConfigDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeSlotBaseConfigDictionary", typeof(BadgeSlotBaseConfigDictionary));
	}
}
