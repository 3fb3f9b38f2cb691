/*
 * Hands the NewComerSignConfig type and Lua name "NewComerSignConfig" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class NewComerSignConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewComerSignConfig", typeof(NewComerSignConfig));
	}
}
