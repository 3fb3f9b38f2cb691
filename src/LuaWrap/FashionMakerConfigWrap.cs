/*
 * Hands the FashionMakerConfig type and Lua name "FashionMakerConfig" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class FashionMakerConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionMakerConfig", typeof(FashionMakerConfig));
	}
}
