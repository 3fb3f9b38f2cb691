/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_QualifyingInfo" and
 * QualifyingInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_QualifyingInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_QualifyingInfo", typeof(fogs.proto.msg.QualifyingInfo));
	}
}
