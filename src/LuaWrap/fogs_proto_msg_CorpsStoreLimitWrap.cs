/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_CorpsStoreLimit" and
 * CorpsStoreLimit.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_CorpsStoreLimitWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_CorpsStoreLimit", typeof(fogs.proto.msg.CorpsStoreLimit));
	}
}
