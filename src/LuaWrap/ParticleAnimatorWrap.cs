/*
 * Hands UnityEngine's ParticleAnimator type and Lua name "ParticleAnimator" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ParticleAnimatorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleAnimator", typeof(ParticleAnimator));
	}
}
