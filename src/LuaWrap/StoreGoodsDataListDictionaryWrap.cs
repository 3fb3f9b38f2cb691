/*
 * Registers type StoreGoodsDataListDictionary with the Lua state L under that name.
 */
using System;
using LuaInterface;

public class StoreGoodsDataListDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StoreGoodsDataListDictionary", typeof(StoreGoodsDataListDictionary));
	}
}
