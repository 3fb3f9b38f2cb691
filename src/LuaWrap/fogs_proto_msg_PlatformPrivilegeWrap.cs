/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_PlatformPrivilege" and
 * PlatformPrivilege.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_PlatformPrivilegeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_PlatformPrivilege", typeof(fogs.proto.msg.PlatformPrivilege));
	}
}
