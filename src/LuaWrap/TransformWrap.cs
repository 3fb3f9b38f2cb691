/*
 * Registers the engine type Transform with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TransformWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Transform", typeof(Transform));
	}
}
