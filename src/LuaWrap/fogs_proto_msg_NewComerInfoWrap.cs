/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_NewComerInfo" and
 * NewComerInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_NewComerInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_NewComerInfo", typeof(fogs.proto.msg.NewComerInfo));
	}
}
