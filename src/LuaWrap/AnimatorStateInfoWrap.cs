/*
 * Register binds the engine's AnimatorStateInfo to the Lua global AnimatorStateInfo; another state
 * throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AnimatorStateInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimatorStateInfo", typeof(AnimatorStateInfo));
	}
}
