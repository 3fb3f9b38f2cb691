/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_RoomUserState" and
 * RoomUserState.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_RoomUserStateWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_RoomUserState", typeof(fogs.proto.msg.RoomUserState));
	}
}
