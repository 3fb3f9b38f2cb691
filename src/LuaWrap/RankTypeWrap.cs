/*
 * Hands the RankType type and Lua name "RankType" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class RankTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RankType", typeof(RankType));
	}
}
