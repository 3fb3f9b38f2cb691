/*
 * Registers type UintBooleanKeyValuePair with the Lua state L under the name
 * UintBooleanKeyValuePair.
 */
using System;
using LuaInterface;

public class UintBooleanKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UintBooleanKeyValuePair", typeof(UintBooleanKeyValuePair));
	}
}
