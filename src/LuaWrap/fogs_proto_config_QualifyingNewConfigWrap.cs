/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_QualifyingNewConfig" and
 * the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_QualifyingNewConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_QualifyingNewConfig", typeof(fogs.proto.config.QualifyingNewConfig));
	}
}
