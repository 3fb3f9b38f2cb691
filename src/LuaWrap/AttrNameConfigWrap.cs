/*
 * Register binds AttrNameConfig to the Lua global AttrNameConfig; another state throws.
 */
using System;
using LuaInterface;

public class AttrNameConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AttrNameConfig", typeof(AttrNameConfig));
	}
}
