/*
 * Hands the MatchMsgRecvType type and Lua name "MatchMsgRecvType" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class MatchMsgRecvTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MatchMsgRecvType", typeof(MatchMsgRecvType));
	}
}
