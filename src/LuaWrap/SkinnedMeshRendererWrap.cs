/*
 * Registers the engine type SkinnedMeshRenderer with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SkinnedMeshRendererWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkinnedMeshRenderer", typeof(SkinnedMeshRenderer));
	}
}
