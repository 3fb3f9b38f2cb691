/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_StoreGoodsInfo" and
 * StoreGoodsInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_StoreGoodsInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_StoreGoodsInfo", typeof(fogs.proto.msg.StoreGoodsInfo));
	}
}
