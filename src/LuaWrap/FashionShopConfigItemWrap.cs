/*
 * Hands the FashionShopConfigItem type and Lua name "FashionShopConfigItem" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FashionShopConfigItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionShopConfigItem", typeof(FashionShopConfigItem));
	}
}
