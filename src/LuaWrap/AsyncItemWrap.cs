/*
 * Register binds AsyncItem to the Lua global AsyncItem; another state throws.
 */
using System;
using LuaInterface;

public class AsyncItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AsyncItem", typeof(AsyncItem));
	}
}
