/*
 * Registers the engine type RenderSettings with the Lua state L under that name.
 */
using System;
using UnityEngine;
using LuaInterface;

public class RenderSettingsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderSettings", typeof(RenderSettings));
	}
}
