/*
 * Hands the GuideSystem type and Lua name "GuideSystem" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GuideSystemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GuideSystem", typeof(GuideSystem));
	}
}
