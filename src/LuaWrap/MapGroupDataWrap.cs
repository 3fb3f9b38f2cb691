/*
 * Hands the MapGroupData type and Lua name "MapGroupData" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class MapGroupDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MapGroupData", typeof(MapGroupData));
	}
}
