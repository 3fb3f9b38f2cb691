/*
 * Registers the engine enum TouchPhase with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TouchPhaseWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TouchPhase", typeof(TouchPhase));
	}
}
