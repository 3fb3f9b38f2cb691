/*
 * Hands UnityEngine's PlayMode type and Lua name "PlayMode" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class PlayModeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlayMode", typeof(PlayMode));
	}
}
