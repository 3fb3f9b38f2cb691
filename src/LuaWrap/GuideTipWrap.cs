/*
 * Hands the GuideTip type and Lua name "GuideTip" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GuideTipWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GuideTip", typeof(GuideTip));
	}
}
