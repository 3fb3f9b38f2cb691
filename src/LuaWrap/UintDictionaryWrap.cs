/*
 * Registers type UintDictionary with the Lua state L under the name UintDictionary.
 */
using System;
using LuaInterface;

public class UintDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UintDictionary", typeof(UintDictionary));
	}
}
