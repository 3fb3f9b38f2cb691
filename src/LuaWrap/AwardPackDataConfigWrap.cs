/*
 * Register binds AwardPackDataConfig to the Lua global AwardPackDataConfig; another state throws.
 */
using System;
using LuaInterface;

public class AwardPackDataConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AwardPackDataConfig", typeof(AwardPackDataConfig));
	}
}
