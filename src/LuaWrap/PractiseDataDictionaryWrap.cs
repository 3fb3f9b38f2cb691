/*
 * Hands the PractiseDataDictionary type and Lua name "PractiseDataDictionary" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PractiseDataDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PractiseDataDictionary", typeof(PractiseDataDictionary));
	}
}
