/*
 * Register binds the engine's AnimationState to the Lua global AnimationState; another state
 * throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AnimationStateWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimationState", typeof(AnimationState));
	}
}
