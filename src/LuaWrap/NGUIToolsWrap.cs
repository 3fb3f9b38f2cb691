/*
 * Hands the NGUITools type and Lua name "NGUITools" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class NGUIToolsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NGUITools", typeof(NGUITools));
	}
}
