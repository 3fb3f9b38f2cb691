/*
 * Registers the engine type TextAsset with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TextAssetWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextAsset", typeof(TextAsset));
	}
}
