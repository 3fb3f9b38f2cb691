/*
 * Hands UnityEngine's Mesh type and Lua name "Mesh" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MeshWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Mesh", typeof(Mesh));
	}
}
