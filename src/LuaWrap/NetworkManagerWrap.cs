/*
 * Hands the NetworkManager type and Lua name "NetworkManager" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class NetworkManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkManager", typeof(NetworkManager));
	}
}
