/*
 * Hands the GameModeConfig type and Lua name "GameModeConfig" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class GameModeConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameModeConfig", typeof(GameModeConfig));
	}
}
