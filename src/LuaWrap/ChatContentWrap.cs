/*
 * Register binds ChatContent to the Lua global ChatContent; another state throws.
 */
using System;
using LuaInterface;

public class ChatContentWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChatContent", typeof(ChatContent));
	}
}
