/*
 * Register binds the engine's AnimationClip to the Lua global AnimationClip; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AnimationClipWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimationClip", typeof(AnimationClip));
	}
}
