/*
 * Hands the closed generic KeyValuePair<uint, VoteActivityLottery> to LuaScriptMgr.RegisterLib for
 * state L, under the flattened Lua name "KeyValuePair_uint_VoteActivityLottery".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class KeyValuePair_uint_VoteActivityLotteryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "KeyValuePair_uint_VoteActivityLottery", typeof(KeyValuePair<uint, VoteActivityLottery>));
	}
}
