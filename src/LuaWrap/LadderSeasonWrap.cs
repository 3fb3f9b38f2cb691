/*
 * Hands the LadderSeason type and Lua name "LadderSeason" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class LadderSeasonWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LadderSeason", typeof(LadderSeason));
	}
}
