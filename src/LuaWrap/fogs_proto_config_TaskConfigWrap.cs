/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_TaskConfig" and
 * TaskConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_TaskConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_TaskConfig", typeof(fogs.proto.config.TaskConfig));
	}
}
