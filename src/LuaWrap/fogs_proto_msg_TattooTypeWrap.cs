/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_TattooType" and TattooType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_TattooTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_TattooType", typeof(fogs.proto.msg.TattooType));
	}
}
