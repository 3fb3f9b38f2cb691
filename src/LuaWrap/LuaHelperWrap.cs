/*
 * Hands the LuaHelper type and Lua name "LuaHelper" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LuaHelperWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaHelper", typeof(LuaHelper));
	}
}
