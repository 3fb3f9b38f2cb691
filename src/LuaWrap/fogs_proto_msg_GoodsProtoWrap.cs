/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_GoodsProto" and GoodsProto.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_GoodsProtoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_GoodsProto", typeof(fogs.proto.msg.GoodsProto));
	}
}
