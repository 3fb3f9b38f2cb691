/*
 * Register binds AIConfig to the Lua global AIConfig; another state throws.
 */
using System;
using LuaInterface;

public class AIConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AIConfig", typeof(AIConfig));
	}
}
