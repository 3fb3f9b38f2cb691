/*
 * Registers type UintDictionaryDictionary with the Lua state L under the name
 * UintDictionaryDictionary.
 */
using System;
using LuaInterface;

public class UintDictionaryDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UintDictionaryDictionary", typeof(UintDictionaryDictionary));
	}
}
