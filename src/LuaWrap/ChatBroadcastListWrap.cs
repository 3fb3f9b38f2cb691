/*
 * Register binds ChatBroadcastList to the Lua global ChatBroadcastList; another state throws.
 */
using System;
using LuaInterface;

public class ChatBroadcastListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChatBroadcastList", typeof(ChatBroadcastList));
	}
}
