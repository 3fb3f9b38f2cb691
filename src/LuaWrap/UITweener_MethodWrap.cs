/*
 * Registers the nested type UITweener.Method with Lua state L as UITweener_Method.
 */
using System;
using LuaInterface;

public class UITweener_MethodWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UITweener_Method", typeof(UITweener.Method));
	}
}
