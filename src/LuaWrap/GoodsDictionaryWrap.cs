/*
 * Hands the GoodsDictionary type and Lua name "GoodsDictionary" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class GoodsDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoodsDictionary", typeof(GoodsDictionary));
	}
}
