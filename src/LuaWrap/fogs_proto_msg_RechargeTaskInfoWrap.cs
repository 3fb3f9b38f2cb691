/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_RechargeTaskInfo" and
 * RechargeTaskInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_RechargeTaskInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_RechargeTaskInfo", typeof(fogs.proto.msg.RechargeTaskInfo));
	}
}
