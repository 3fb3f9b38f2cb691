/*
 * Hands the MatchAwardList type and Lua name "MatchAwardList" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class MatchAwardListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MatchAwardList", typeof(MatchAwardList));
	}
}
