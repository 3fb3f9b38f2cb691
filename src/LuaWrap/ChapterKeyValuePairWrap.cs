/*
 * Register binds ChapterKeyValuePair to the Lua global ChapterKeyValuePair; another state throws.
 */
using System;
using LuaInterface;

public class ChapterKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChapterKeyValuePair", typeof(ChapterKeyValuePair));
	}
}
