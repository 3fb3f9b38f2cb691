/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_vipOperType" and
 * vipOperType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_vipOperTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_vipOperType", typeof(fogs.proto.msg.vipOperType));
	}
}
