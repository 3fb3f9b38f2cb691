/*
 * Register binds the engine's AudioListener to the Lua global AudioListener; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AudioListenerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioListener", typeof(AudioListener));
	}
}
