/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_BadgeSlot" and BadgeSlot.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_BadgeSlotWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_BadgeSlot", typeof(fogs.proto.msg.BadgeSlot));
	}
}
