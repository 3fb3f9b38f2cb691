/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_ResetRoleResp" and
 * ResetRoleResp.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_ResetRoleRespWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_ResetRoleResp", typeof(fogs.proto.msg.ResetRoleResp));
	}
}
