/*
 * Registers the engine type Shader with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ShaderWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Shader", typeof(Shader));
	}
}
