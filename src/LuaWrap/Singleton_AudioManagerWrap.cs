/*
 * Registers the closed generic Singleton<AudioManager> with Lua state L as Singleton_AudioManager.
 */
using System;
using LuaInterface;

public class Singleton_AudioManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_AudioManager", typeof(Singleton<AudioManager>));
	}
}
