/*
 * Registers the nested type UIBasicSprite.FillDirection with Lua state L as
 * UIBasicSprite_FillDirection.
 */
using System;
using LuaInterface;

public class UIBasicSprite_FillDirectionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIBasicSprite_FillDirection", typeof(UIBasicSprite.FillDirection));
	}
}
