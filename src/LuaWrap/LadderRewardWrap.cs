/*
 * Hands the LadderReward type and Lua name "LadderReward" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LadderRewardWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LadderReward", typeof(LadderReward));
	}
}
