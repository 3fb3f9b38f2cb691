/*
 * Hands UnityEngine's Physics type and Lua name "Physics" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class PhysicsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Physics", typeof(Physics));
	}
}
