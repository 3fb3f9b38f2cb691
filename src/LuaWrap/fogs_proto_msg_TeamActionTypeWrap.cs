/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_TeamActionType" and
 * TeamActionType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_TeamActionTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_TeamActionType", typeof(fogs.proto.msg.TeamActionType));
	}
}
