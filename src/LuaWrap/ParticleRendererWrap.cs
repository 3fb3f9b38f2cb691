/*
 * Hands UnityEngine's ParticleRenderer type and Lua name "ParticleRenderer" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ParticleRendererWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleRenderer", typeof(ParticleRenderer));
	}
}
