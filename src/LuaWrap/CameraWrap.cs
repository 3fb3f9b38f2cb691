/*
 * Register binds the engine's Camera to the Lua global Camera; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CameraWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Camera", typeof(Camera));
	}
}
