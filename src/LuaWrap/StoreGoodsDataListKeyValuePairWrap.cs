/*
 * Registers type StoreGoodsDataListKeyValuePair with the Lua state L under the same name.
 */
using System;
using LuaInterface;

public class StoreGoodsDataListKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StoreGoodsDataListKeyValuePair", typeof(StoreGoodsDataListKeyValuePair));
	}
}
