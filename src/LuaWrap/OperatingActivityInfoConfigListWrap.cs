/*
 * Hands the OperatingActivityInfoConfigList type and Lua name "OperatingActivityInfoConfigList" to
 * LuaScriptMgr.RegisterLib for Lua state L.
 */
using System;
using LuaInterface;

public class OperatingActivityInfoConfigListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OperatingActivityInfoConfigList", typeof(OperatingActivityInfoConfigList));
	}
}
