/*
 * Registers type StringUintDictionary with the Lua state L under the name StringUintDictionary.
 */
using System;
using LuaInterface;

public class StringUintDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StringUintDictionary", typeof(StringUintDictionary));
	}
}
