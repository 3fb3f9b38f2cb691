/*
 * Registers the closed generic Singleton<ResourceLoadManager>, from ResourceManagement, with Lua
 * state L as Singleton_ResourceLoadManager.
 */
using System;
using LuaInterface;
using ResourceManagement;

public class Singleton_ResourceLoadManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_ResourceLoadManager", typeof(Singleton<ResourceLoadManager>));
	}
}
