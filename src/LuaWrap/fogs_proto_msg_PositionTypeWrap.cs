/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_PositionType" and
 * PositionType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_PositionTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_PositionType", typeof(fogs.proto.msg.PositionType));
	}
}
