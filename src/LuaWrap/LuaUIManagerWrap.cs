/*
 * Hands the LuaUIManager type and Lua name "LuaUIManager" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LuaUIManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaUIManager", typeof(LuaUIManager));
	}
}
