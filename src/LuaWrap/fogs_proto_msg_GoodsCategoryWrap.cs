/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_GoodsCategory" and
 * GoodsCategory.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_GoodsCategoryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_GoodsCategory", typeof(fogs.proto.msg.GoodsCategory));
	}
}
