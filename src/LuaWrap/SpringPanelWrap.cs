/*
 * Registers type SpringPanel with the Lua state L under the name SpringPanel.
 */
using System;
using LuaInterface;

public class SpringPanelWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SpringPanel", typeof(SpringPanel));
	}
}
