/*
 * Registers type VoteActivityLottery with the Lua state L under the name VoteActivityLottery.
 */
using System;
using LuaInterface;

public class VoteActivityLotteryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VoteActivityLottery", typeof(VoteActivityLottery));
	}
}
