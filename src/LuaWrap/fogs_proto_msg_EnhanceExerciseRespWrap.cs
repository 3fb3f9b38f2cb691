/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_EnhanceExerciseResp" and
 * EnhanceExerciseResp.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_EnhanceExerciseRespWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_EnhanceExerciseResp", typeof(fogs.proto.msg.EnhanceExerciseResp));
	}
}
