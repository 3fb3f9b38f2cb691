/*
 * Registers type SceneManager with the Lua state L under the name SceneManager.
 */
using System;
using LuaInterface;

public class SceneManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SceneManager", typeof(SceneManager));
	}
}
