/*
 * Hands the FreeLimitTimeData type and Lua name "FreeLimitTimeData" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class FreeLimitTimeDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FreeLimitTimeData", typeof(FreeLimitTimeData));
	}
}
