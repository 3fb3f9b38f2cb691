/*
 * Register binds ChatBroadcast to the Lua global ChatBroadcast; another state throws.
 */
using System;
using LuaInterface;

public class ChatBroadcastWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChatBroadcast", typeof(ChatBroadcast));
	}
}
