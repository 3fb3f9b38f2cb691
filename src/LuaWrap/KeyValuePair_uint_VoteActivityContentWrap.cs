/*
 * Hands the closed generic KeyValuePair<uint, VoteActivityContent> to LuaScriptMgr.RegisterLib for
 * state L, under the flattened Lua name "KeyValuePair_uint_VoteActivityContent".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class KeyValuePair_uint_VoteActivityContentWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "KeyValuePair_uint_VoteActivityContent", typeof(KeyValuePair<uint, VoteActivityContent>));
	}
}
