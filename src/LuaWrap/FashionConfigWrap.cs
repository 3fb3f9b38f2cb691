/*
 * Hands the FashionConfig type and Lua name "FashionConfig" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using LuaInterface;

public class FashionConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionConfig", typeof(FashionConfig));
	}
}
