/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_LotteryConfig" and
 * LotteryConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_LotteryConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_LotteryConfig", typeof(fogs.proto.config.LotteryConfig));
	}
}
