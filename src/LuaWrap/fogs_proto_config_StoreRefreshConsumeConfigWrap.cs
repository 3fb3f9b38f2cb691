/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name
 * "fogs_proto_config_StoreRefreshConsumeConfig" and the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_StoreRefreshConsumeConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_StoreRefreshConsumeConfig", typeof(fogs.proto.config.StoreRefreshConsumeConfig));
	}
}
