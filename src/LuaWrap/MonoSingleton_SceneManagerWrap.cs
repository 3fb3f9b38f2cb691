/*
 * Hands the closed generic MonoSingleton<SceneManager> to LuaScriptMgr.RegisterLib as
 * "MonoSingleton_SceneManager".
 */
using System;
using LuaInterface;

public class MonoSingleton_SceneManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MonoSingleton_SceneManager", typeof(MonoSingleton<SceneManager>));
	}
}
