/*
 * Hands the NewComerSignDataKeyValuePair type and Lua name "NewComerSignDataKeyValuePair" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class NewComerSignDataKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewComerSignDataKeyValuePair", typeof(NewComerSignDataKeyValuePair));
	}
}
