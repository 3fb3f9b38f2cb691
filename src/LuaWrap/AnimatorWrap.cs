/*
 * Register binds the engine's Animator to the Lua global Animator; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AnimatorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Animator", typeof(Animator));
	}
}
