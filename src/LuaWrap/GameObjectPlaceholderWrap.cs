/*
 * Hands the GameObjectPlaceholder type and Lua name "GameObjectPlaceholder" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GameObjectPlaceholderWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameObjectPlaceholder", typeof(GameObjectPlaceholder));
	}
}
