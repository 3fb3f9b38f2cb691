/*
 * Register binds ChapterDictionary to the Lua global ChapterDictionary; another state throws.
 */
using System;
using LuaInterface;

public class ChapterDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChapterDictionary", typeof(ChapterDictionary));
	}
}
