/*
 * Hands the MediaPlayer type and Lua name "MediaPlayer" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class MediaPlayerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MediaPlayer", typeof(MediaPlayer));
	}
}
