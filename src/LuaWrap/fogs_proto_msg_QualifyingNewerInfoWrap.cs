/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_QualifyingNewerInfo" and
 * QualifyingNewerInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_QualifyingNewerInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_QualifyingNewerInfo", typeof(fogs.proto.msg.QualifyingNewerInfo));
	}
}
