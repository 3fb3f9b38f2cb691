/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name
 * "fogs_proto_msg_OperatingActivityScriptConfig" and the matching message type,
 * OperatingActivityScriptConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_OperatingActivityScriptConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_OperatingActivityScriptConfig", typeof(fogs.proto.msg.OperatingActivityScriptConfig));
	}
}
