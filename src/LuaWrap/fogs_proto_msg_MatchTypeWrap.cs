/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_MatchType" and MatchType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_MatchTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_MatchType", typeof(fogs.proto.msg.MatchType));
	}
}
