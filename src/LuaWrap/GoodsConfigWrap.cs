/*
 * Hands the GoodsConfig type and Lua name "GoodsConfig" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GoodsConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoodsConfig", typeof(GoodsConfig));
	}
}
