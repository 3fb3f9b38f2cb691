/*
 * Register binds the engine's AsyncOperation to the Lua global AsyncOperation; another state
 * throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AsyncOperationWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AsyncOperation", typeof(AsyncOperation));
	}
}
