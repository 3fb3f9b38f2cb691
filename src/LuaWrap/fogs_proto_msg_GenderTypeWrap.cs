/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_GenderType" and GenderType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_GenderTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_GenderType", typeof(fogs.proto.msg.GenderType));
	}
}
