/*
 * Hands the GenerateNewGoodsArgConfigList type and Lua name "GenerateNewGoodsArgConfigList" to
 * LuaScriptMgr.RegisterLib for Lua state L.
 */
using System;
using LuaInterface;

public class GenerateNewGoodsArgConfigListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GenerateNewGoodsArgConfigList", typeof(GenerateNewGoodsArgConfigList));
	}
}
