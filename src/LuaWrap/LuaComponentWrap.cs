/*
 * Hands the LuaComponent type and Lua name "LuaComponent" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LuaComponentWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaComponent", typeof(LuaComponent));
	}
}
