/*
 * Register binds BaseDataBuyConfig to the Lua global BaseDataBuyConfig; another state throws.
 */
using System;
using LuaInterface;

public class BaseDataBuyConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BaseDataBuyConfig", typeof(BaseDataBuyConfig));
	}
}
