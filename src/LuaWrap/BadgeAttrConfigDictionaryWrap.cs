/*
 * Register binds BadgeAttrConfigDictionary to the Lua global BadgeAttrConfigDictionary; another
 * state throws.
 */
using System;
using LuaInterface;

public class BadgeAttrConfigDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BadgeAttrConfigDictionary", typeof(BadgeAttrConfigDictionary));
	}
}
