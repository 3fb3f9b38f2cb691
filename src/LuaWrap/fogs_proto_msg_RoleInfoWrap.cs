/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_RoleInfo" and RoleInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_RoleInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_RoleInfo", typeof(fogs.proto.msg.RoleInfo));
	}
}
