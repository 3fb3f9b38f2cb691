/*
 * Register binds the engine's Component to the Lua global Component; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ComponentWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Component", typeof(Component));
	}
}
