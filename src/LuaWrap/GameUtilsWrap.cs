/*
 * Hands the GameUtils type and Lua name "GameUtils" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GameUtilsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameUtils", typeof(GameUtils));
	}
}
