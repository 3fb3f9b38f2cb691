/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_TaskData" and TaskData.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_TaskDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_TaskData", typeof(fogs.proto.msg.TaskData));
	}
}
