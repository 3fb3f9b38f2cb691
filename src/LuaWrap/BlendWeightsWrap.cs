/*
 * Register binds the engine's BlendWeights to the Lua global BlendWeights; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class BlendWeightsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BlendWeights", typeof(BlendWeights));
	}
}
