/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_LotteryInfo" and
 * LotteryInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_LotteryInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_LotteryInfo", typeof(fogs.proto.msg.LotteryInfo));
	}
}
