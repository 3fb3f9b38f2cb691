/*
 * Hands UnityEngine's Material type and Lua name "Material" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MaterialWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Material", typeof(Material));
	}
}
