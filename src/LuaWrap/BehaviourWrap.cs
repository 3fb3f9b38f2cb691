/*
 * Register binds the engine's Behaviour to the Lua global Behaviour; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class BehaviourWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Behaviour", typeof(Behaviour));
	}
}
