/*
 * Hands the GameScene type and Lua name "GameScene" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GameSceneWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameScene", typeof(GameScene));
	}
}
