/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_RankConfig" and
 * RankConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_RankConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_RankConfig", typeof(fogs.proto.config.RankConfig));
	}
}
