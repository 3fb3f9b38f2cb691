/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_StoreInfo" and StoreInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_StoreInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_StoreInfo", typeof(fogs.proto.msg.StoreInfo));
	}
}
