/*
 * Registers type SDKStaticManager with the Lua state L under the name SDKStaticManager.
 */
using System;
using LuaInterface;

public class SDKStaticManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SDKStaticManager", typeof(SDKStaticManager));
	}
}
