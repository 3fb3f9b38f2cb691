/*
 * Hands the IntList type and Lua name "IntList" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class IntListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "IntList", typeof(IntList));
	}
}
