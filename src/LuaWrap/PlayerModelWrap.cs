/*
 * Hands the PlayerModel type and Lua name "PlayerModel" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PlayerModelWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlayerModel", typeof(PlayerModel));
	}
}
