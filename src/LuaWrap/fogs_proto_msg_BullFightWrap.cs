/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_BullFight" and BullFight.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_BullFightWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_BullFight", typeof(fogs.proto.msg.BullFight));
	}
}
