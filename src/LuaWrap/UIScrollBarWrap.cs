/*
 * Registers type UIScrollBar with the Lua state L under the name UIScrollBar.
 */
using System;
using LuaInterface;

public class UIScrollBarWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIScrollBar", typeof(UIScrollBar));
	}
}
