/*
 * Hands UnityEngine's ParticleSystemRenderer type and Lua name "ParticleSystemRenderer" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ParticleSystemRendererWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleSystemRenderer", typeof(ParticleSystemRenderer));
	}
}
