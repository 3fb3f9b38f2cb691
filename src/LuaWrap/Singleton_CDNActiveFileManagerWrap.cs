/*
 * Registers the closed generic Singleton<CDNActiveFileManager> with Lua state L as
 * Singleton_CDNActiveFileManager.
 */
using System;
using LuaInterface;

public class Singleton_CDNActiveFileManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_CDNActiveFileManager", typeof(Singleton<CDNActiveFileManager>));
	}
}
