/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_NpcInfo" and NpcInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_NpcInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_NpcInfo", typeof(fogs.proto.msg.NpcInfo));
	}
}
