/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_FightStatus" and
 * FightStatus.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_FightStatusWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_FightStatus", typeof(fogs.proto.msg.FightStatus));
	}
}
