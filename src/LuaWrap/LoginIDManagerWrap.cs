/*
 * Hands SDKManager.LoginIDManager to LuaScriptMgr.RegisterLib under the short Lua name
 * "LoginIDManager".
 */
using System;
using LuaInterface;

public class LoginIDManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LoginIDManager", typeof(SDKManager.LoginIDManager));
	}
}
