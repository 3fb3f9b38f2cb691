/*
 * Register binds DataById to the Lua global DataById; another state throws.
 */
using System;
using LuaInterface;

public class DataByIdWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DataById", typeof(DataById));
	}
}
