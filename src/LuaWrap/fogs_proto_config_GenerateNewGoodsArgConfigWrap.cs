/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name
 * "fogs_proto_config_GenerateNewGoodsArgConfig" and the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_GenerateNewGoodsArgConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_GenerateNewGoodsArgConfig", typeof(fogs.proto.config.GenerateNewGoodsArgConfig));
	}
}
