/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_SectionConfig" and
 * SectionConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_SectionConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_SectionConfig", typeof(fogs.proto.config.SectionConfig));
	}
}
