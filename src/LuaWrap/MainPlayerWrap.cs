/*
 * Hands the MainPlayer type and Lua name "MainPlayer" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class MainPlayerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MainPlayer", typeof(MainPlayer));
	}
}
