/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_ErrorID" and ErrorID.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_ErrorIDWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_ErrorID", typeof(fogs.proto.msg.ErrorID));
	}
}
