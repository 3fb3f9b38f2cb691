/*
 * Registers type StoreGoodsDataList with the Lua state L under the name StoreGoodsDataList.
 */
using System;
using LuaInterface;

public class StoreGoodsDataListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StoreGoodsDataList", typeof(StoreGoodsDataList));
	}
}
