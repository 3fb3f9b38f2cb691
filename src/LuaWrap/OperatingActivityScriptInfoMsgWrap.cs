/*
 * Hands the OperatingActivityScriptInfoMsg type and Lua name "OperatingActivityScriptInfoMsg" to
 * LuaScriptMgr.RegisterLib for Lua state L.
 */
using System;
using LuaInterface;

public class OperatingActivityScriptInfoMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OperatingActivityScriptInfoMsg", typeof(OperatingActivityScriptInfoMsg));
	}
}
