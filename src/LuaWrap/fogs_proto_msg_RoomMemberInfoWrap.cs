/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_RoomMemberInfo" and
 * RoomMemberInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_RoomMemberInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_RoomMemberInfo", typeof(fogs.proto.msg.RoomMemberInfo));
	}
}
