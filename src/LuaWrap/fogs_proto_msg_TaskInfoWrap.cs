/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_TaskInfo" and TaskInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_TaskInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_TaskInfo", typeof(fogs.proto.msg.TaskInfo));
	}
}
