/*
 * Hands the closed generic List<MatchCustomMsg> to LuaScriptMgr.RegisterLib for state L under the
 * flattened name "List_MatchCustomMsg".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class List_MatchCustomMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "List_MatchCustomMsg", typeof(List<MatchCustomMsg>));
	}
}
