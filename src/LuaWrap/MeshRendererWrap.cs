/*
 * Hands UnityEngine's MeshRenderer type and Lua name "MeshRenderer" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MeshRendererWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MeshRenderer", typeof(MeshRenderer));
	}
}
