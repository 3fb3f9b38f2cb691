/*
 * Register binds the closed type Dictionary<uint, VoteActivity> to the Lua global
 * Dictionary_uint_VoteActivity; another state throws.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class Dictionary_uint_VoteActivityWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Dictionary_uint_VoteActivity", typeof(Dictionary<uint, VoteActivity>));
	}
}
