/*
 * Registers the engine type TrackedReference with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TrackedReferenceWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TrackedReference", typeof(TrackedReference));
	}
}
