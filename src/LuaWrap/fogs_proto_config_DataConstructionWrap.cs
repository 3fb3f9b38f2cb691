/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_config_DataConstruction" and
 * DataConstruction.
 */
using System;
using LuaInterface;

public class fogs_proto_config_DataConstructionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_config_DataConstruction", typeof(fogs.proto.config.DataConstruction));
	}
}
