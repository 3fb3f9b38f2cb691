/*
 * Register binds CorpsSignInfo to the Lua global CorpsSignInfo; another state throws.
 */
using System;
using LuaInterface;

public class CorpsSignInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CorpsSignInfo", typeof(CorpsSignInfo));
	}
}
