/*
 * Hands the MapConfig type and Lua name "MapConfig" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class MapConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MapConfig", typeof(MapConfig));
	}
}
