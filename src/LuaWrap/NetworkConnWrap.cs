/*
 * Hands the NetworkConn type and Lua name "NetworkConn" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class NetworkConnWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkConn", typeof(NetworkConn));
	}
}
