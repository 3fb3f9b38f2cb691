/*
 * Registers type StoreGoodsInfoList with the Lua state L under the name StoreGoodsInfoList.
 */
using System;
using LuaInterface;

public class StoreGoodsInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StoreGoodsInfoList", typeof(StoreGoodsInfoList));
	}
}
