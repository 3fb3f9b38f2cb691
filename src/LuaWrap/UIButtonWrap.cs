/*
 * Registers type UIButton with the Lua state L under the name UIButton.
 */
using System;
using LuaInterface;

public class UIButtonWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIButton", typeof(UIButton));
	}
}
