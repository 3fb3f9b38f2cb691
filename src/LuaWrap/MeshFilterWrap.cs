/*
 * Hands UnityEngine's MeshFilter type and Lua name "MeshFilter" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MeshFilterWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MeshFilter", typeof(MeshFilter));
	}
}
