/*
 * Hands UnityEngine's LayerMask type and Lua name "LayerMask" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class LayerMaskWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LayerMask", typeof(LayerMask));
	}
}
