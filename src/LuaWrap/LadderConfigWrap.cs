/*
 * Hands the LadderConfig type and Lua name "LadderConfig" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LadderConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LadderConfig", typeof(LadderConfig));
	}
}
