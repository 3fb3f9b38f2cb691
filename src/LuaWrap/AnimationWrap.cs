/*
 * Register binds the engine's Animation to the Lua global Animation; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AnimationWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Animation", typeof(Animation));
	}
}
