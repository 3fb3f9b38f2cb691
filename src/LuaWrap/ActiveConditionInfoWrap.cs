/*
 * Register binds ActiveConditionInfo to the Lua global ActiveConditionInfo; another state throws.
 */
using System;
using LuaInterface;

public class ActiveConditionInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActiveConditionInfo", typeof(ActiveConditionInfo));
	}
}
