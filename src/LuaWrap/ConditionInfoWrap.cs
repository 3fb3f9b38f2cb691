/*
 * Register binds ConditionInfo to the Lua global ConditionInfo; another state throws.
 */
using System;
using LuaInterface;

public class ConditionInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ConditionInfo", typeof(ConditionInfo));
	}
}
