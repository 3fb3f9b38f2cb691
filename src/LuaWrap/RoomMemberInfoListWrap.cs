/*
 * Registers type RoomMemberInfoList with the Lua state L under the name RoomMemberInfoList.
 */
using System;
using LuaInterface;

public class RoomMemberInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoomMemberInfoList", typeof(RoomMemberInfoList));
	}
}
