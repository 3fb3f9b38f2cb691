/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_VipInfo" and VipInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_VipInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_VipInfo", typeof(fogs.proto.msg.VipInfo));
	}
}
