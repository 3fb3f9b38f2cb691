/*
 * Registers type UIToggle with the Lua state L under the name UIToggle.
 */
using System;
using LuaInterface;

public class UIToggleWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIToggle", typeof(UIToggle));
	}
}
