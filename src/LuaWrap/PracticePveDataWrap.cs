/*
 * Hands the PracticePveData type and Lua name "PracticePveData" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class PracticePveDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PracticePveData", typeof(PracticePveData));
	}
}
