/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_OutletsStoreLimit" and
 * OutletsStoreLimit.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_OutletsStoreLimitWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_OutletsStoreLimit", typeof(fogs.proto.msg.OutletsStoreLimit));
	}
}
