/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_LeagueType" and LeagueType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_LeagueTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_LeagueType", typeof(fogs.proto.msg.LeagueType));
	}
}
