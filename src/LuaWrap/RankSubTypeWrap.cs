/*
 * Hands the RankSubType type and Lua name "RankSubType" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class RankSubTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RankSubType", typeof(RankSubType));
	}
}
