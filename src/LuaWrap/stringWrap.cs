/*
 * Hands LuaScriptMgr.RegisterLib the Lua state L, the name "string" and the string type.
 */
using System;
using LuaInterface;

public class stringWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "string", typeof(string));
	}
}
