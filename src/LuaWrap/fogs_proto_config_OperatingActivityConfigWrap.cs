/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_OperatingActivityConfig"
 * and the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_OperatingActivityConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_OperatingActivityConfig", typeof(fogs.proto.config.OperatingActivityConfig));
	}
}
