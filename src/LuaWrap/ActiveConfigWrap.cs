/*
 * Register binds ActiveConfig to the Lua global ActiveConfig; another state throws.
 */
using System;
using LuaInterface;

public class ActiveConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActiveConfig", typeof(ActiveConfig));
	}
}
