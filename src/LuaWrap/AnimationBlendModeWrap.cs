/*
 * Register binds the engine's AnimationBlendMode to the Lua global AnimationBlendMode; another
 * state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AnimationBlendModeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimationBlendMode", typeof(AnimationBlendMode));
	}
}
