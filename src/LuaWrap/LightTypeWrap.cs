/*
 * Hands UnityEngine's LightType type and Lua name "LightType" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class LightTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LightType", typeof(LightType));
	}
}
