/*
 * Hands the NewComerSignDataDictionary type and Lua name "NewComerSignDataDictionary" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class NewComerSignDataDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewComerSignDataDictionary", typeof(NewComerSignDataDictionary));
	}
}
