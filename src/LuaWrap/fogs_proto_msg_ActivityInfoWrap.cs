/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_ActivityInfo" and
 * ActivityInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_ActivityInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_ActivityInfo", typeof(fogs.proto.msg.ActivityInfo));
	}
}
