/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_ShootInfo" and ShootInfo.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_ShootInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_ShootInfo", typeof(fogs.proto.msg.ShootInfo));
	}
}
