/*
 * Register binds ChampionshipsMsg to the Lua global ChampionshipsMsg; another state throws.
 */
using System;
using LuaInterface;

public class ChampionshipsMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ChampionshipsMsg", typeof(ChampionshipsMsg));
	}
}
