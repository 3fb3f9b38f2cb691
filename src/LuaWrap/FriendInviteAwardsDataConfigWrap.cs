/*
 * Hands the FriendInviteAwardsDataConfig type and Lua name "FriendInviteAwardsDataConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FriendInviteAwardsDataConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FriendInviteAwardsDataConfig", typeof(FriendInviteAwardsDataConfig));
	}
}
