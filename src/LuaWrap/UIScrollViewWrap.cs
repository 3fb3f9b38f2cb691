/*
 * Registers type UIScrollView with the Lua state L under the name UIScrollView.
 */
using System;
using LuaInterface;

public class UIScrollViewWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIScrollView", typeof(UIScrollView));
	}
}
