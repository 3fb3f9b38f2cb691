/*
 * Register binds ActiveCondition to the Lua global ActiveCondition; another state throws.
 */
using System;
using LuaInterface;

public class ActiveConditionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActiveCondition", typeof(ActiveCondition));
	}
}
