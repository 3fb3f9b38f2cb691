/*
 * Register binds the closed type Dictionary<uint, VoteActivityLottery> to the Lua global
 * Dictionary_uint_VoteActivityLottery; another state throws.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class Dictionary_uint_VoteActivityLotteryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Dictionary_uint_VoteActivityLottery", typeof(Dictionary<uint, VoteActivityLottery>));
	}
}
