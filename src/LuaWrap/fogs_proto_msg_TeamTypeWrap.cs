/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_TeamType" and TeamType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_TeamTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_TeamType", typeof(fogs.proto.msg.TeamType));
	}
}
