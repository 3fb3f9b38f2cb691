/*
 * Register binds CorpsRankAwardsInfo to the Lua global CorpsRankAwardsInfo; another state throws.
 */
using System;
using LuaInterface;

public class CorpsRankAwardsInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CorpsRankAwardsInfo", typeof(CorpsRankAwardsInfo));
	}
}
