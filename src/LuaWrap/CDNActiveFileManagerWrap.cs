/*
 * Register binds CDNActiveFileManager to the Lua global CDNActiveFileManager; another state
 * throws.
 */
using System;
using LuaInterface;

public class CDNActiveFileManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CDNActiveFileManager", typeof(CDNActiveFileManager));
	}
}
