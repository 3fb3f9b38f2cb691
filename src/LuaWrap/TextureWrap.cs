/*
 * Registers the engine type Texture with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TextureWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Texture", typeof(Texture));
	}
}
