/*
 * Registers type RechargeKeyValuePair with the Lua state L under the name RechargeKeyValuePair.
 */
using System;
using LuaInterface;

public class RechargeKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RechargeKeyValuePair", typeof(RechargeKeyValuePair));
	}
}
