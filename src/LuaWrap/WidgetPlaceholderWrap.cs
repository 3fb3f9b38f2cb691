/*
 * Registers type WidgetPlaceholder with the Lua state L under the name WidgetPlaceholder.
 */
using System;
using LuaInterface;

public class WidgetPlaceholderWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WidgetPlaceholder", typeof(WidgetPlaceholder));
	}
}
