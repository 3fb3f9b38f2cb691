/*
 * Register binds the engine's AssetBundle to the Lua global AssetBundle; another state throws.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AssetBundleWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AssetBundle", typeof(AssetBundle));
	}
}
