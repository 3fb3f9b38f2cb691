/*
 * Hands the GameSystem type and Lua name "GameSystem" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GameSystemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameSystem", typeof(GameSystem));
	}
}
