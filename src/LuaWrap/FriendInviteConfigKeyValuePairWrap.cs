/*
 * Hands the FriendInviteConfigKeyValuePair type and Lua name "FriendInviteConfigKeyValuePair" to
 * LuaScriptMgr.RegisterLib for Lua state L.
 */
using System;
using LuaInterface;

public class FriendInviteConfigKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FriendInviteConfigKeyValuePair", typeof(FriendInviteConfigKeyValuePair));
	}
}
