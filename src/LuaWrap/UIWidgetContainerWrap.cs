/*
 * Registers type UIWidgetContainer with the Lua state L under the name UIWidgetContainer.
 */
using System;
using LuaInterface;

public class UIWidgetContainerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIWidgetContainer", typeof(UIWidgetContainer));
	}
}
