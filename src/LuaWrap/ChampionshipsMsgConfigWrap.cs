/*
 * Register binds ChampionshipsMsgConfig to the Lua global ChampionshipsMsgConfig; another state
 * throws.
 */
using System;
using LuaInterface;

public class ChampionshipsMsgConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChampionshipsMsgConfig", typeof(ChampionshipsMsgConfig));
	}
}
