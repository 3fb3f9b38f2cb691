/*
 * Register binds the engine's AudioSource to the Lua global AudioSource; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AudioSourceWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioSource", typeof(AudioSource));
	}
}
