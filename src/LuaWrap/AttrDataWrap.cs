/*
 * Register binds AttrData to the Lua global AttrData; another state throws.
 */
using System;
using LuaInterface;

public class AttrDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AttrData", typeof(AttrData));
	}
}
