/*
 * Register binds the engine's AudioClip to the Lua global AudioClip; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AudioClipWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioClip", typeof(AudioClip));
	}
}
