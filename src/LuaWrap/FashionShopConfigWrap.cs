/*
 * Hands the FashionShopConfig type and Lua name "FashionShopConfig" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class FashionShopConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionShopConfig", typeof(FashionShopConfig));
	}
}
