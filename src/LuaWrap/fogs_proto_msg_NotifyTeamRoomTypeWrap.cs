/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_NotifyTeamRoomType" and
 * NotifyTeamRoomType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_NotifyTeamRoomTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_NotifyTeamRoomType", typeof(fogs.proto.msg.NotifyTeamRoomType));
	}
}
