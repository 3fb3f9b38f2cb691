/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_CorpsChampionGame" and
 * CorpsChampionGame.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_CorpsChampionGameWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_CorpsChampionGame", typeof(fogs.proto.msg.CorpsChampionGame));
	}
}
