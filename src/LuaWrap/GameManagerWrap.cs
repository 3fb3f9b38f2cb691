/*
 * Hands the GameManager type and Lua name "GameManager" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GameManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameManager", typeof(GameManager));
	}
}
