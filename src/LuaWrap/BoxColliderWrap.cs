/*
 * Register binds the engine's BoxCollider to the Lua global BoxCollider; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class BoxColliderWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BoxCollider", typeof(BoxCollider));
	}
}
