/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name
 * "fogs_proto_msg_OperatingActivityScriptInfo" and the matching message type.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_OperatingActivityScriptInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_OperatingActivityScriptInfo", typeof(fogs.proto.msg.OperatingActivityScriptInfo));
	}
}
