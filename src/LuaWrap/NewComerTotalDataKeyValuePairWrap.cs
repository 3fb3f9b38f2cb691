/*
 * Hands the NewComerTotalDataKeyValuePair type and Lua name "NewComerTotalDataKeyValuePair" to
 * LuaScriptMgr.RegisterLib for Lua state L.
 */
using System;
using LuaInterface;

public class NewComerTotalDataKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewComerTotalDataKeyValuePair", typeof(NewComerTotalDataKeyValuePair));
	}
}
