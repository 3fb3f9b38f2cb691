/*
 * Hands UnityEngine's ParticleEmitter type and Lua name "ParticleEmitter" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ParticleEmitterWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleEmitter", typeof(ParticleEmitter));
	}
}
