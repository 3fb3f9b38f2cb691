/*
 * Hands the FuncCondition type and Lua name "FuncCondition" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using LuaInterface;

public class FuncConditionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FuncCondition", typeof(FuncCondition));
	}
}
