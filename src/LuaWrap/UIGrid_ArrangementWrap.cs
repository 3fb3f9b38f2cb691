/*
 * Registers the nested type UIGrid.Arrangement with Lua state L as UIGrid_Arrangement.
 */
using System;
using LuaInterface;

public class UIGrid_ArrangementWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIGrid_Arrangement", typeof(UIGrid.Arrangement));
	}
}
