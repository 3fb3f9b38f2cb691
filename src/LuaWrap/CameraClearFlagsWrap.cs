/*
 * Register binds the engine's CameraClearFlags to the Lua global CameraClearFlags; another state
 * throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CameraClearFlagsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CameraClearFlags", typeof(CameraClearFlags));
	}
}
