/*
 * Hands the LotteryConfig type and Lua name "LotteryConfig" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using LuaInterface;

public class LotteryConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LotteryConfig", typeof(LotteryConfig));
	}
}
