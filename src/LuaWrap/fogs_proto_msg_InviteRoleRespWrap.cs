/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_InviteRoleResp" and
 * InviteRoleResp.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_InviteRoleRespWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_InviteRoleResp", typeof(fogs.proto.msg.InviteRoleResp));
	}
}
