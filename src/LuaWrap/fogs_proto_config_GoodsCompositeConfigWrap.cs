/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_GoodsCompositeConfig"
 * and the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_GoodsCompositeConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_GoodsCompositeConfig", typeof(fogs.proto.config.GoodsCompositeConfig));
	}
}
