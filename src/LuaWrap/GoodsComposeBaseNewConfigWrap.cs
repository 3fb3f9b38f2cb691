/*
 * Hands the GoodsComposeBaseNewConfig type and Lua name "GoodsComposeBaseNewConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GoodsComposeBaseNewConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoodsComposeBaseNewConfig", typeof(GoodsComposeBaseNewConfig));
	}
}
