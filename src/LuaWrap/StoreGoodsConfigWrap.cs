/*
 * Registers type StoreGoodsConfig with the Lua state L under the name StoreGoodsConfig.
 */
using System;
using LuaInterface;

public class StoreGoodsConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StoreGoodsConfig", typeof(StoreGoodsConfig));
	}
}
