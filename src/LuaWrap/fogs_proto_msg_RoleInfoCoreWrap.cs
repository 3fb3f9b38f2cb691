/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_RoleInfoCore" and
 * RoleInfoCore.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_RoleInfoCoreWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_RoleInfoCore", typeof(fogs.proto.msg.RoleInfoCore));
	}
}
