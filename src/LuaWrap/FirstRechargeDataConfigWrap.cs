/*
 * Hands the FirstRechargeDataConfig type and Lua name "FirstRechargeDataConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FirstRechargeDataConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FirstRechargeDataConfig", typeof(FirstRechargeDataConfig));
	}
}
