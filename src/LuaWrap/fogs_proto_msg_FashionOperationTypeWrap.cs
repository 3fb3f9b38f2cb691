/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_FashionOperationType" and
 * FashionOperationType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_FashionOperationTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_FashionOperationType", typeof(fogs.proto.msg.FashionOperationType));
	}
}
