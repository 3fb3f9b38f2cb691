/*
 * Hands UnityEngine's PlayerPrefs type and Lua name "PlayerPrefs" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class PlayerPrefsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlayerPrefs", typeof(PlayerPrefs));
	}
}
