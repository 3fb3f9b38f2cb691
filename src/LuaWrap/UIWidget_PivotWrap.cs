/*
 * Registers the nested type UIWidget.Pivot with Lua state L as UIWidget_Pivot.
 */
using System;
using LuaInterface;

public class UIWidget_PivotWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIWidget_Pivot", typeof(UIWidget.Pivot));
	}
}
