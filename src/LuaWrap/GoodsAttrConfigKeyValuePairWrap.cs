/*
 * Hands the GoodsAttrConfigKeyValuePair type and Lua name "GoodsAttrConfigKeyValuePair" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GoodsAttrConfigKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoodsAttrConfigKeyValuePair", typeof(GoodsAttrConfigKeyValuePair));
	}
}
