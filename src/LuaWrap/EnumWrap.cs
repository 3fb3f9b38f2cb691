/*
 * Register binds System.Enum to the Lua global Enum; another state throws.
 */
using System;
using LuaInterface;

public class EnumWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Enum", typeof(System.Enum));
	}
}
