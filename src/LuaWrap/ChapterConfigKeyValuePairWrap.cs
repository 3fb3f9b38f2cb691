/*
 * Register binds ChapterConfigKeyValuePair to the Lua global ChapterConfigKeyValuePair; another
 * state throws.
 */
using System;
using LuaInterface;

public class ChapterConfigKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChapterConfigKeyValuePair", typeof(ChapterConfigKeyValuePair));
	}
}
