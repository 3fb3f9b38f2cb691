/*
 * Registers type UIProgressBar with the Lua state L under the name UIProgressBar.
 */
using System;
using LuaInterface;

public class UIProgressBarWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIProgressBar", typeof(UIProgressBar));
	}
}
