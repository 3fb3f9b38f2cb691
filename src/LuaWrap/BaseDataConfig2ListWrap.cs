/*
 * Register binds BaseDataConfig2List to the Lua global BaseDataConfig2List; another state throws.
 */
using System;
using LuaInterface;

public class BaseDataConfig2ListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BaseDataConfig2List", typeof(BaseDataConfig2List));
	}
}
