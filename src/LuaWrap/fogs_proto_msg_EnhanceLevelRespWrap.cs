/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_EnhanceLevelResp" and
 * EnhanceLevelResp.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_EnhanceLevelRespWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_EnhanceLevelResp", typeof(fogs.proto.msg.EnhanceLevelResp));
	}
}
