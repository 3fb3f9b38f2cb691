/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_WatchType" and WatchType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_WatchTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_WatchType", typeof(fogs.proto.msg.WatchType));
	}
}
