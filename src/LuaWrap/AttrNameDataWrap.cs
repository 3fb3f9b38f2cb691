/*
 * Register binds AttrNameData to the Lua global AttrNameData; another state throws.
 */
using System;
using LuaInterface;

public class AttrNameDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AttrNameData", typeof(AttrNameData));
	}
}
