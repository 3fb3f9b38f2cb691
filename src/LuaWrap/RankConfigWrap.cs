/*
 * Hands the RankConfig type and Lua name "RankConfig" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class RankConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RankConfig", typeof(RankConfig));
	}
}
