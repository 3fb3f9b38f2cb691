/*
 * Register binds DataByIdList to the Lua global DataByIdList; another state throws.
 */
using System;
using LuaInterface;

public class DataByIdListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DataByIdList", typeof(DataByIdList));
	}
}
