/*
 * Hands the closed generic KeyValuePair<uint, VoteActivity> to LuaScriptMgr.RegisterLib for state
 * L, under the flattened Lua name "KeyValuePair_uint_VoteActivity".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class KeyValuePair_uint_VoteActivityWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "KeyValuePair_uint_VoteActivity", typeof(KeyValuePair<uint, VoteActivity>));
	}
}
