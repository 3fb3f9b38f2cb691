/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_StoreType" and StoreType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_StoreTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_StoreType", typeof(fogs.proto.msg.StoreType));
	}
}
