/*
 * Register binds the engine's CharacterController to the Lua global CharacterController; another
 * state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CharacterControllerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CharacterController", typeof(CharacterController));
	}
}
