/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_OperatingActivity" and
 * OperatingActivity.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_OperatingActivityWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_OperatingActivity", typeof(fogs.proto.msg.OperatingActivity));
	}
}
