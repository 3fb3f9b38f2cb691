/*
 * Registers the closed generic Singleton<PlatNetwork> with Lua state L as Singleton_PlatNetwork.
 */
using System;
using LuaInterface;

public class Singleton_PlatNetworkWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_PlatNetwork", typeof(Singleton<PlatNetwork>));
	}
}
