/*
 * Hands UnityEngine's ParticleSystem type and Lua name "ParticleSystem" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ParticleSystemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleSystem", typeof(ParticleSystem));
	}
}
