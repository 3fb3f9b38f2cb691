/*
 * Registers the nested type UIScrollView.DragEffect with Lua state L as UIScrollView_DragEffect.
 */
using System;
using LuaInterface;

public class UIScrollView_DragEffectWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIScrollView_DragEffect", typeof(UIScrollView.DragEffect));
	}
}
