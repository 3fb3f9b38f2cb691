/*
 * Register binds ActivityConfig to the Lua global ActivityConfig; another state throws.
 */
using System;
using LuaInterface;

public class ActivityConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActivityConfig", typeof(ActivityConfig));
	}
}
