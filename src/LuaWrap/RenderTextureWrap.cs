/*
 * Registers the engine type RenderTexture with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class RenderTextureWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderTexture", typeof(RenderTexture));
	}
}
