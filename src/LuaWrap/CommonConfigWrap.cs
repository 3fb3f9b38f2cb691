/*
 * Register binds CommonConfig to the Lua global CommonConfig; another state throws.
 */
using System;
using LuaInterface;

public class CommonConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CommonConfig", typeof(CommonConfig));
	}
}
