/*
 * Registers type UIRect with the Lua state L under the name UIRect.
 */
using System;
using LuaInterface;

public class UIRectWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIRect", typeof(UIRect));
	}
}
