/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_BadgeSlotStatus" and
 * BadgeSlotStatus.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_BadgeSlotStatusWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_BadgeSlotStatus", typeof(fogs.proto.msg.BadgeSlotStatus));
	}
}
