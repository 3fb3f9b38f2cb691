/*
 * Registers the nested type UIBasicSprite.Flip with Lua state L as UIBasicSprite_Flip.
 */
using System;
using LuaInterface;

public class UIBasicSprite_FlipWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIBasicSprite_Flip", typeof(UIBasicSprite.Flip));
	}
}
