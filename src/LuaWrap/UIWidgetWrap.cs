/*
 * Registers type UIWidget with the Lua state L under the name UIWidget.
 */
using System;
using LuaInterface;

public class UIWidgetWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIWidget", typeof(UIWidget));
	}
}
