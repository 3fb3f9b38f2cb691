/*
 * Hands the GoodsKeyValuePair type and Lua name "GoodsKeyValuePair" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class GoodsKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoodsKeyValuePair", typeof(GoodsKeyValuePair));
	}
}
