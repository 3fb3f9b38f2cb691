/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_UserInfo" and UserInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_UserInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_UserInfo", typeof(fogs.proto.msg.UserInfo));
	}
}
