/*
 * Register binds CorpsIconInfoConfig to the Lua global CorpsIconInfoConfig; another state throws.
 */
using System;
using LuaInterface;

public class CorpsIconInfoConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CorpsIconInfoConfig", typeof(CorpsIconInfoConfig));
	}
}
