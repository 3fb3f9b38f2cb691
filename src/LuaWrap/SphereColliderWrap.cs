/*
 * Registers the engine type SphereCollider with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SphereColliderWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SphereCollider", typeof(SphereCollider));
	}
}
