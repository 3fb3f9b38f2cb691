/*
 * Register binds DaySignData to the Lua global DaySignData; another state throws.
 */
using System;
using LuaInterface;

public class DaySignDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DaySignData", typeof(DaySignData));
	}
}
