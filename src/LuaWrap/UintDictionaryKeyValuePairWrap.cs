/*
 * Registers type UintDictionaryKeyValuePair with the Lua state L under the name
 * UintDictionaryKeyValuePair.
 */
using System;
using LuaInterface;

public class UintDictionaryKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UintDictionaryKeyValuePair", typeof(UintDictionaryKeyValuePair));
	}
}
