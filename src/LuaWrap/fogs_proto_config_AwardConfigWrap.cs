/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_AwardConfig" and
 * AwardConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_AwardConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_AwardConfig", typeof(fogs.proto.config.AwardConfig));
	}
}
