/*
 * Hands the OperatingActivityConfigMsg type and Lua name "OperatingActivityConfigMsg" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class OperatingActivityConfigMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OperatingActivityConfigMsg", typeof(OperatingActivityConfigMsg));
	}
}
