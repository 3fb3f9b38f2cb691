/*
 * Register binds ChapterConfigDictionary to the Lua global ChapterConfigDictionary; another state
 * throws.
 */
using System;
using LuaInterface;

public class ChapterConfigDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChapterConfigDictionary", typeof(ChapterConfigDictionary));
	}
}
