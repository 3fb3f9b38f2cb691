/*
 * Registers type UIFont with the Lua state L under the name UIFont.
 */
using System;
using LuaInterface;

public class UIFontWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIFont", typeof(UIFont));
	}
}
