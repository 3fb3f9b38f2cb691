/*
 * Registers type TeamLevelData with the Lua state L under the name TeamLevelData.
 */
using System;
using LuaInterface;

public class TeamLevelDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TeamLevelData", typeof(TeamLevelData));
	}
}
