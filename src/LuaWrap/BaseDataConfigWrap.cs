/*
 * Register binds BaseDataConfig to the Lua global BaseDataConfig; another state throws.
 */
using System;
using LuaInterface;

public class BaseDataConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BaseDataConfig", typeof(BaseDataConfig));
	}
}
