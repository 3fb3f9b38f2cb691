/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_GoodsAttrConfig" and
 * GoodsAttrConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_GoodsAttrConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_GoodsAttrConfig", typeof(fogs.proto.config.GoodsAttrConfig));
	}
}
