/*
 * Register binds ConditionValidator to the Lua global ConditionValidator; another state throws.
 */
using System;
using LuaInterface;

public class ConditionValidatorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ConditionValidator", typeof(ConditionValidator));
	}
}
