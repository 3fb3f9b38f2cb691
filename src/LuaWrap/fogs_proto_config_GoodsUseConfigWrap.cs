/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_GoodsUseConfig" and
 * GoodsUseConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_GoodsUseConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_GoodsUseConfig", typeof(fogs.proto.config.GoodsUseConfig));
	}
}
