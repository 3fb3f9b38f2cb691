/*
 * Hands UnityEngine's MeshCollider type and Lua name "MeshCollider" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MeshColliderWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MeshCollider", typeof(MeshCollider));
	}
}
