/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_QualifyingNewerConfig"
 * and the matching config type.
 */
using System;
using LuaInterface;

public class fogs_proto_config_QualifyingNewerConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_QualifyingNewerConfig", typeof(fogs.proto.config.QualifyingNewerConfig));
	}
}
