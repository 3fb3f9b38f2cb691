/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_OperatingActivityInfo" and
 * the matching message type.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_OperatingActivityInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_OperatingActivityInfo", typeof(fogs.proto.msg.OperatingActivityInfo));
	}
}
