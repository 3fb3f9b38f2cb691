/*
 * Register binds AudioManager to the Lua global AudioManager; another state throws.
 */
using System;
using LuaInterface;

public class AudioManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioManager", typeof(AudioManager));
	}
}
