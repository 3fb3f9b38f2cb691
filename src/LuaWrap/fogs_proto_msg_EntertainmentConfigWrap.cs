/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_EntertainmentConfig" and
 * EntertainmentConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_EntertainmentConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_EntertainmentConfig", typeof(fogs.proto.msg.EntertainmentConfig));
	}
}
