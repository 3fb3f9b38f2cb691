/*
 * Registers type StoreGoodsData with the Lua state L under the name StoreGoodsData.
 */
using System;
using LuaInterface;

public class StoreGoodsDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StoreGoodsData", typeof(StoreGoodsData));
	}
}
