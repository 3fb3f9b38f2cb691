/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_MailInfo" and MailInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_MailInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_MailInfo", typeof(fogs.proto.msg.MailInfo));
	}
}
