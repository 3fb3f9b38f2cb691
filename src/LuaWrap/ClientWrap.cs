/*
 * Register binds Client to the Lua global Client; another state throws.
 */
using System;
using LuaInterface;

public class ClientWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Client", typeof(Client));
	}
}
