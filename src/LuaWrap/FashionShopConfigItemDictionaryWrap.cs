/*
 * Hands the FashionShopConfigItemDictionary type and Lua name "FashionShopConfigItemDictionary" to
 * LuaScriptMgr.RegisterLib for Lua state L.
 */
using System;
using LuaInterface;

public class FashionShopConfigItemDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionShopConfigItemDictionary", typeof(FashionShopConfigItemDictionary));
	}
}
