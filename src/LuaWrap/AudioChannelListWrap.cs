/*
 * Register binds AudioChannelList to the Lua global AudioChannelList; another state throws.
 */
using System;
using LuaInterface;

public class AudioChannelListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioChannelList", typeof(AudioChannelList));
	}
}
