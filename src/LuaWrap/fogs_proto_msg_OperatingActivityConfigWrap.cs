/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_OperatingActivityConfig"
 * and the matching message type.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_OperatingActivityConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_OperatingActivityConfig", typeof(fogs.proto.msg.OperatingActivityConfig));
	}
}
