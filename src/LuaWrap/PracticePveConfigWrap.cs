/*
 * Hands the PracticePveConfig type and Lua name "PracticePveConfig" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class PracticePveConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PracticePveConfig", typeof(PracticePveConfig));
	}
}
