/*
 * Register binds ActivityScriptConfigMsg to the Lua global ActivityScriptConfigMsg; another state
 * throws.
 */
using System;
using LuaInterface;

public class ActivityScriptConfigMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActivityScriptConfigMsg", typeof(ActivityScriptConfigMsg));
	}
}
