/*
 * Hands the GuideStep type and Lua name "GuideStep" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GuideStepWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GuideStep", typeof(GuideStep));
	}
}
