/*
 * Registers type UIButtonColor with the Lua state L under the name UIButtonColor.
 */
using System;
using LuaInterface;

public class UIButtonColorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIButtonColor", typeof(UIButtonColor));
	}
}
