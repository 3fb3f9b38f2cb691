/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_PlayerVipOperationResp" and
 * the matching message type.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_PlayerVipOperationRespWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_PlayerVipOperationResp", typeof(fogs.proto.msg.PlayerVipOperationResp));
	}
}
