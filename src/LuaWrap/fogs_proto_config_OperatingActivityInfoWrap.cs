/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_OperatingActivityInfo"
 * and the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_OperatingActivityInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_OperatingActivityInfo", typeof(fogs.proto.config.OperatingActivityInfo));
	}
}
