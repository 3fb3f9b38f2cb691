/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_BadgeBook" and BadgeBook.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_BadgeBookWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_BadgeBook", typeof(fogs.proto.msg.BadgeBook));
	}
}
