/*
 * Hands the MonthSignData type and Lua name "MonthSignData" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using LuaInterface;

public class MonthSignDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MonthSignData", typeof(MonthSignData));
	}
}
