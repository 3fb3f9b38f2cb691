/*
 * Registers the engine enum RuntimePlatform with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class RuntimePlatformWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RuntimePlatform", typeof(RuntimePlatform));
	}
}
