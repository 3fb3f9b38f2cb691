/*
 * Register binds EventDelegate to the Lua global EventDelegate; another state throws.
 */
using System;
using LuaInterface;

public class EventDelegateWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EventDelegate", typeof(EventDelegate));
	}
}
