/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name
 * "fogs_proto_config_OperatingActivityScriptConfig" and the matching config type,
 * OperatingActivityScriptConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_OperatingActivityScriptConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_OperatingActivityScriptConfig", typeof(fogs.proto.config.OperatingActivityScriptConfig));
	}
}
