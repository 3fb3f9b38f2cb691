/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_GoodsQuality" and
 * GoodsQuality.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_GoodsQualityWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_GoodsQuality", typeof(fogs.proto.msg.GoodsQuality));
	}
}
