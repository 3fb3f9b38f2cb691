/*
 * Hands the QualifyingAwardsData type and Lua name "QualifyingAwardsData" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class QualifyingAwardsDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QualifyingAwardsData", typeof(QualifyingAwardsData));
	}
}
