/*
 * Hands the FashionShopConfigItemList type and Lua name "FashionShopConfigItemList" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FashionShopConfigItemListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionShopConfigItemList", typeof(FashionShopConfigItemList));
	}
}
