/*
 * Hands the OperatingActivityInfoList type and Lua name "OperatingActivityInfoList" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class OperatingActivityInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OperatingActivityInfoList", typeof(OperatingActivityInfoList));
	}
}
