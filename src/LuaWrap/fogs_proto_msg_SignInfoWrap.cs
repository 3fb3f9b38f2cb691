/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_SignInfo" and SignInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_SignInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_SignInfo", typeof(fogs.proto.msg.SignInfo));
	}
}
