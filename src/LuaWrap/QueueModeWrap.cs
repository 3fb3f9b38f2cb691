/*
 * Hands UnityEngine's QueueMode type and Lua name "QueueMode" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class QueueModeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QueueMode", typeof(QueueMode));
	}
}
