/*
 * Hands the Localization type and Lua name "Localization" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LocalizationWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Localization", typeof(Localization));
	}
}
