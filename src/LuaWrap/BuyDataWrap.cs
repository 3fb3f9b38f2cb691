/*
 * Register binds BuyData to the Lua global BuyData; another state throws.
 */
using System;
using LuaInterface;

public class BuyDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BuyData", typeof(BuyData));
	}
}
