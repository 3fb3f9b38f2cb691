/*
 * Hands the LadderLevel type and Lua name "LadderLevel" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LadderLevelWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LadderLevel", typeof(LadderLevel));
	}
}
