/*
 * Register binds ConditionInfoList to the Lua global ConditionInfoList; another state throws.
 */
using System;
using LuaInterface;

public class ConditionInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ConditionInfoList", typeof(ConditionInfoList));
	}
}
