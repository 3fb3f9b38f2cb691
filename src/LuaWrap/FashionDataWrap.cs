/*
 * Hands the FashionData type and Lua name "FashionData" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FashionDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionData", typeof(FashionData));
	}
}
