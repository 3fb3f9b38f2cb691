/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_PvpLadderInfo" and
 * PvpLadderInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_PvpLadderInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_PvpLadderInfo", typeof(fogs.proto.msg.PvpLadderInfo));
	}
}
