/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_AwardPackConfig" and
 * AwardPackConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_AwardPackConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_AwardPackConfig", typeof(fogs.proto.config.AwardPackConfig));
	}
}
