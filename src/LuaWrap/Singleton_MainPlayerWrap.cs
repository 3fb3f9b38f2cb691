/*
 * Registers the closed generic Singleton<MainPlayer> with Lua state L as Singleton_MainPlayer.
 */
using System;
using LuaInterface;

public class Singleton_MainPlayerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_MainPlayer", typeof(Singleton<MainPlayer>));
	}
}
