/*
 * Hands the QualifyingAwardsDataList type and Lua name "QualifyingAwardsDataList" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class QualifyingAwardsDataListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QualifyingAwardsDataList", typeof(QualifyingAwardsDataList));
	}
}
