/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_ImproveQualityResp" and
 * ImproveQualityResp.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_ImproveQualityRespWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_ImproveQualityResp", typeof(fogs.proto.msg.ImproveQualityResp));
	}
}
