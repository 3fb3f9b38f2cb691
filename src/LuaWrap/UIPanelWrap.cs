/*
 * Registers type UIPanel with the Lua state L under the name UIPanel.
 */
using System;
using LuaInterface;

public class UIPanelWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIPanel", typeof(UIPanel));
	}
}
