/*
 * Hands UnityEngine's KeyCode type and Lua name "KeyCode" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class KeyCodeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "KeyCode", typeof(KeyCode));
	}
}
