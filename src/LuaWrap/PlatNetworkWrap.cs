/*
 * Hands the PlatNetwork type and Lua name "PlatNetwork" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PlatNetworkWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlatNetwork", typeof(PlatNetwork));
	}
}
