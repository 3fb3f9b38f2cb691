/*
 * Register binds Chapter to the Lua global Chapter; another state throws.
 */
using System;
using LuaInterface;

public class ChapterWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Chapter", typeof(Chapter));
	}
}
