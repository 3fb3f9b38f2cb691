/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_TaskType" and TaskType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_TaskTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_TaskType", typeof(fogs.proto.msg.TaskType));
	}
}
