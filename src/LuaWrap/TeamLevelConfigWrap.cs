/*
 * Registers type TeamLevelConfig with the Lua state L under the name TeamLevelConfig.
 */
using System;
using LuaInterface;

public class TeamLevelConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TeamLevelConfig", typeof(TeamLevelConfig));
	}
}
