/*
 * Registers ResourceManagement.ResourceLoadManager with the Lua state L under the name
 * ResourceLoadManager.
 */
using System;
using LuaInterface;
using ResourceManagement;

public class ResourceLoadManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ResourceLoadManager", typeof(ResourceLoadManager));
	}
}
