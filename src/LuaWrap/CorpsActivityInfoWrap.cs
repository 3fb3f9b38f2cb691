/*
 * Register binds CorpsActivityInfo to the Lua global CorpsActivityInfo; another state throws.
 */
using System;
using LuaInterface;

public class CorpsActivityInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CorpsActivityInfo", typeof(CorpsActivityInfo));
	}
}
