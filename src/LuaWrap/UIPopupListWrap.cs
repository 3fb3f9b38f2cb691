/*
 * Registers type UIPopupList with the Lua state L under the name UIPopupList.
 */
using System;
using LuaInterface;

public class UIPopupListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIPopupList", typeof(UIPopupList));
	}
}
