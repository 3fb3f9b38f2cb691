/*
 * Register binds AttrNameDataList to the Lua global AttrNameDataList; another state throws.
 */
using System;
using LuaInterface;

public class AttrNameDataListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AttrNameDataList", typeof(AttrNameDataList));
	}
}
