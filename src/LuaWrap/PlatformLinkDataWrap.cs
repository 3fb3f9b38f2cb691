/*
 * Hands the PlatformLinkData type and Lua name "PlatformLinkData" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class PlatformLinkDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlatformLinkData", typeof(PlatformLinkData));
	}
}
