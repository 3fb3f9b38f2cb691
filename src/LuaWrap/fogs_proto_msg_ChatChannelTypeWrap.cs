/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_ChatChannelType" and
 * ChatChannelType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_ChatChannelTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_ChatChannelType", typeof(fogs.proto.msg.ChatChannelType));
	}
}
