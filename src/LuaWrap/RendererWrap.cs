/*
 * Registers the engine type Renderer with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class RendererWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Renderer", typeof(Renderer));
	}
}
