/*
 * Hands the MatchMsgAlternativeType type and Lua name "MatchMsgAlternativeType" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class MatchMsgAlternativeTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MatchMsgAlternativeType", typeof(MatchMsgAlternativeType));
	}
}
