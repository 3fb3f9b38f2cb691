/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name
 * "fogs_proto_config_QualifyingNewerSeasonConfig" and the matching config type,
 * QualifyingNewerSeasonConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_QualifyingNewerSeasonConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_QualifyingNewerSeasonConfig", typeof(fogs.proto.config.QualifyingNewerSeasonConfig));
	}
}
