/*
 * Hands the GameMode type and Lua name "GameMode" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GameModeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameMode", typeof(GameMode));
	}
}
