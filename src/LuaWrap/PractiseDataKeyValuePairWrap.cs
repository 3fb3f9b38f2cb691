/*
 * Hands the PractiseDataKeyValuePair type and Lua name "PractiseDataKeyValuePair" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PractiseDataKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PractiseDataKeyValuePair", typeof(PractiseDataKeyValuePair));
	}
}
