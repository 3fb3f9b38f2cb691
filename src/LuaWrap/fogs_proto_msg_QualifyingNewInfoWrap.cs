/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_QualifyingNewInfo" and
 * QualifyingNewInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_QualifyingNewInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_QualifyingNewInfo", typeof(fogs.proto.msg.QualifyingNewInfo));
	}
}
