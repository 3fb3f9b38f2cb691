/*
 * Hands the PractiseConfig type and Lua name "PractiseConfig" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class PractiseConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PractiseConfig", typeof(PractiseConfig));
	}
}
