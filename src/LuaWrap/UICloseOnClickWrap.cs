/*
 * Registers type UICloseOnClick with the Lua state L under the name UICloseOnClick.
 */
using System;
using LuaInterface;

public class UICloseOnClickWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UICloseOnClick", typeof(UICloseOnClick));
	}
}
