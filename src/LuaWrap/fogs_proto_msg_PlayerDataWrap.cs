/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_PlayerData" and PlayerData.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_PlayerDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_PlayerData", typeof(fogs.proto.msg.PlayerData));
	}
}
