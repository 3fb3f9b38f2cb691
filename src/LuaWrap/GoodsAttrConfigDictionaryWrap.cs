/*
 * Hands the GoodsAttrConfigDictionary type and Lua name "GoodsAttrConfigDictionary" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GoodsAttrConfigDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoodsAttrConfigDictionary", typeof(GoodsAttrConfigDictionary));
	}
}
