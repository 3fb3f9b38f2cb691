/*
 * Hands the FunctionConditionConfig type and Lua name "FunctionConditionConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FunctionConditionConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FunctionConditionConfig", typeof(FunctionConditionConfig));
	}
}
