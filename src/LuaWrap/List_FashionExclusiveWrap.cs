/*
 * Hands the closed generic List<FashionExclusive> to LuaScriptMgr.RegisterLib for state L under
 * the flattened name "List_FashionExclusive".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class List_FashionExclusiveWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "List_FashionExclusive", typeof(List<FashionExclusive>));
	}
}
