/*
 * Hands the FashionExclusiveConfig type and Lua name "FashionExclusiveConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FashionExclusiveConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionExclusiveConfig", typeof(FashionExclusiveConfig));
	}
}
