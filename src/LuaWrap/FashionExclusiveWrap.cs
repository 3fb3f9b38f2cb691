/*
 * Hands the FashionExclusive type and Lua name "FashionExclusive" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class FashionExclusiveWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionExclusive", typeof(FashionExclusive));
	}
}
