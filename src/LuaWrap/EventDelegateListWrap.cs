/*
 * Register binds EventDelegateList to the Lua global EventDelegateList; another state throws.
 */
using System;
using LuaInterface;

public class EventDelegateListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EventDelegateList", typeof(EventDelegateList));
	}
}
