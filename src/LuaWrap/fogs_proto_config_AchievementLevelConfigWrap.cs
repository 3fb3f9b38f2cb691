/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_AchievementLevelConfig"
 * and the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_AchievementLevelConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_AchievementLevelConfig", typeof(fogs.proto.config.AchievementLevelConfig));
	}
}
