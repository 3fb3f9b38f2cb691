/*
 * Register binds the engine's Collider to the Lua global Collider; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ColliderWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Collider", typeof(Collider));
	}
}
