/*
 * Hands the GlobalConst type and Lua name "GlobalConst" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GlobalConstWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GlobalConst", typeof(GlobalConst));
	}
}
