/*
 * Hands the Goods type and Lua name "Goods" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GoodsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Goods", typeof(Goods));
	}
}
