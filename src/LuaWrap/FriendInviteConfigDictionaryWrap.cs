/*
 * Hands the FriendInviteConfigDictionary type and Lua name "FriendInviteConfigDictionary" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FriendInviteConfigDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FriendInviteConfigDictionary", typeof(FriendInviteConfigDictionary));
	}
}
