/*
 * Registers type Recharge with the Lua state L under the name Recharge.
 */
using System;
using LuaInterface;

public class RechargeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Recharge", typeof(Recharge));
	}
}
