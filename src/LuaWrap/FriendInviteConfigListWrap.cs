/*
 * Hands the FriendInviteConfigList type and Lua name "FriendInviteConfigList" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FriendInviteConfigListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FriendInviteConfigList", typeof(FriendInviteConfigList));
	}
}
