/*
 * Register binds ConditionType to the Lua global ConditionType; another state throws.
 */
using System;
using LuaInterface;

public class ConditionTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ConditionType", typeof(ConditionType));
	}
}
