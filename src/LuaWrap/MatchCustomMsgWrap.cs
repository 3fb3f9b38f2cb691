/*
 * Hands the MatchCustomMsg type and Lua name "MatchCustomMsg" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class MatchCustomMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MatchCustomMsg", typeof(MatchCustomMsg));
	}
}
