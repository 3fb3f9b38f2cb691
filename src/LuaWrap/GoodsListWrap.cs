/*
 * Hands the GoodsList type and Lua name "GoodsList" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GoodsListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoodsList", typeof(GoodsList));
	}
}
