/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_FightRole" and FightRole.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_FightRoleWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_FightRole", typeof(fogs.proto.msg.FightRole));
	}
}
