/*
 * Register binds BuffOutFightConfig to the Lua global BuffOutFightConfig; another state throws.
 */
using System;
using LuaInterface;

public class BuffOutFightConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BuffOutFightConfig", typeof(BuffOutFightConfig));
	}
}
