/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name
 * "fogs_proto_config_QualifyingNewSeasonConfig" and the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_QualifyingNewSeasonConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_QualifyingNewSeasonConfig", typeof(fogs.proto.config.QualifyingNewSeasonConfig));
	}
}
