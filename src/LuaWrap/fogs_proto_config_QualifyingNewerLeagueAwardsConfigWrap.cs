/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name
 * "fogs_proto_config_QualifyingNewerLeagueAwardsConfig" and the matching config type from
 * fogs.proto.config.
 */
using System;
using LuaInterface;

public class fogs_proto_config_QualifyingNewerLeagueAwardsConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_QualifyingNewerLeagueAwardsConfig", typeof(fogs.proto.config.QualifyingNewerLeagueAwardsConfig));
	}
}
