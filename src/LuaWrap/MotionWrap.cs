/*
 * Hands UnityEngine's Motion type and Lua name "Motion" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MotionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Motion", typeof(Motion));
	}
}
