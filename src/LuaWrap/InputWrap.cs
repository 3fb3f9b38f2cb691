/*
 * Hands UnityEngine's Input type and Lua name "Input" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class InputWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Input", typeof(Input));
	}
}
