/*
 * Hands the FriendInviteConfig type and Lua name "FriendInviteConfig" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class FriendInviteConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FriendInviteConfig", typeof(FriendInviteConfig));
	}
}
