/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_RechargeRetGoods" and
 * RechargeRetGoods.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_RechargeRetGoodsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_RechargeRetGoods", typeof(fogs.proto.msg.RechargeRetGoods));
	}
}
