/*
 * Register binds AudioChannel to the Lua global AudioChannel; another state throws.
 */
using System;
using LuaInterface;

public class AudioChannelWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioChannel", typeof(AudioChannel));
	}
}
