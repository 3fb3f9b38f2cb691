/*
 * Register binds CorpsIconInfo to the Lua global CorpsIconInfo; another state throws.
 */
using System;
using LuaInterface;

public class CorpsIconInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CorpsIconInfo", typeof(CorpsIconInfo));
	}
}
