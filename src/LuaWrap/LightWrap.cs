/*
 * Hands UnityEngine's Light type and Lua name "Light" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class LightWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Light", typeof(Light));
	}
}
