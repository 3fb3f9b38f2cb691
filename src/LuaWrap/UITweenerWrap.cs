/*
 * Registers type UITweener with the Lua state L under the name UITweener.
 */
using System;
using LuaInterface;

public class UITweenerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UITweener", typeof(UITweener));
	}
}
