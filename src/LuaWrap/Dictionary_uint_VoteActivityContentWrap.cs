/*
 * Register binds the closed type Dictionary<uint, VoteActivityContent> to the Lua global
 * Dictionary_uint_VoteActivityContent; another state throws.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class Dictionary_uint_VoteActivityContentWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Dictionary_uint_VoteActivityContent", typeof(Dictionary<uint, VoteActivityContent>));
	}
}
