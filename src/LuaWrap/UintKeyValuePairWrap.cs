/*
 * Registers type UintKeyValuePair with the Lua state L under the name UintKeyValuePair.
 */
using System;
using LuaInterface;

public class UintKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UintKeyValuePair", typeof(UintKeyValuePair));
	}
}
