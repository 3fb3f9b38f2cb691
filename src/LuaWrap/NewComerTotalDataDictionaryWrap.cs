/*
 * Hands the NewComerTotalDataDictionary type and Lua name "NewComerTotalDataDictionary" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class NewComerTotalDataDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewComerTotalDataDictionary", typeof(NewComerTotalDataDictionary));
	}
}
