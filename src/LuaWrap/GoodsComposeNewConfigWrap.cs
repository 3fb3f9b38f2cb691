/*
 * Hands the GoodsComposeNewConfig type and Lua name "GoodsComposeNewConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GoodsComposeNewConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoodsComposeNewConfig", typeof(GoodsComposeNewConfig));
	}
}
