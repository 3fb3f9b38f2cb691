/*
 * Registers type UISprite with the Lua state L under the name UISprite.
 */
using System;
using LuaInterface;

public class UISpriteWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISprite", typeof(UISprite));
	}
}
