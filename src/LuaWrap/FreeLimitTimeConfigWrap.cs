/*
 * Hands the FreeLimitTimeConfig type and Lua name "FreeLimitTimeConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FreeLimitTimeConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FreeLimitTimeConfig", typeof(FreeLimitTimeConfig));
	}
}
