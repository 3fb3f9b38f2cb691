/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_QualifyingStatsInfo" and
 * QualifyingStatsInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_QualifyingStatsInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_QualifyingStatsInfo", typeof(fogs.proto.msg.QualifyingStatsInfo));
	}
}
