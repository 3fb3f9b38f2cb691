/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_ChapterConfig" and
 * ChapterConfig.
 */
using System;
using LuaInterface;

public class fogs_proto_config_ChapterConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_ChapterConfig", typeof(fogs.proto.config.ChapterConfig));
	}
}
