/*
 * Hands the GuideModule type and Lua name "GuideModule" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GuideModuleWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GuideModule", typeof(GuideModule));
	}
}
