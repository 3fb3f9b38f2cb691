/*
 * Registers type UIBasicSprite with the Lua state L under the name UIBasicSprite.
 */
using System;
using LuaInterface;

public class UIBasicSpriteWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIBasicSprite", typeof(UIBasicSprite));
	}
}
