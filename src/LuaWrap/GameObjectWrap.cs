/*
 * Hands UnityEngine's GameObject type and Lua name "GameObject" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class GameObjectWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameObject", typeof(GameObject));
	}
}
