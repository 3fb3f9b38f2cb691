/*
 * Register binds CorpsIconInfoList to the Lua global CorpsIconInfoList; another state throws.
 */
using System;
using LuaInterface;

public class CorpsIconInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CorpsIconInfoList", typeof(CorpsIconInfoList));
	}
}
