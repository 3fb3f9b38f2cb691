/*
 * Register binds EntertainmentCConfig to the Lua global EntertainmentCConfig; another state
 * throws.
 */
using System;
using LuaInterface;

public class EntertainmentCConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EntertainmentCConfig", typeof(EntertainmentCConfig));
	}
}
