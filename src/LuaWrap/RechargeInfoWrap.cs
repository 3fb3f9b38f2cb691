/*
 * Registers type RechargeInfo with the Lua state L under the name RechargeInfo.
 */
using System;
using LuaInterface;

public class RechargeInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RechargeInfo", typeof(RechargeInfo));
	}
}
