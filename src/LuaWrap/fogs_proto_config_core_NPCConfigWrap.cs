/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_core_NPCConfig" and core
 * NPCConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_core_NPCConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_core_NPCConfig", typeof(fogs.proto.config.core.NPCConfig));
	}
}
