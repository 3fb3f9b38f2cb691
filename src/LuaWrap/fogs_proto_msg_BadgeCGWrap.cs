/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_BadgeCG" and BadgeCG.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_BadgeCGWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_BadgeCG", typeof(fogs.proto.msg.BadgeCG));
	}
}
