/*
 * Registers type UIGrid with the Lua state L under the name UIGrid.
 */
using System;
using LuaInterface;

public class UIGridWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIGrid", typeof(UIGrid));
	}
}
