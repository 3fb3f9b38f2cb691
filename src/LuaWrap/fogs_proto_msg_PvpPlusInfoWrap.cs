/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_PvpPlusInfo" and
 * PvpPlusInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_PvpPlusInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_PvpPlusInfo", typeof(fogs.proto.msg.PvpPlusInfo));
	}
}
