/*
 * Registers type StringUintKeyValuePair with the Lua state L under the name
 * StringUintKeyValuePair.
 */
using System;
using LuaInterface;

public class StringUintKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StringUintKeyValuePair", typeof(StringUintKeyValuePair));
	}
}
