/*
 * Hands the NGUIText type and Lua name "NGUIText" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class NGUITextWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NGUIText", typeof(NGUIText));
	}
}
