/*
 * Register binds CareerConfig to the Lua global CareerConfig; another state throws.
 */
using System;
using LuaInterface;

public class CareerConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CareerConfig", typeof(CareerConfig));
	}
}
