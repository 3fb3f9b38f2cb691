/*
 * Register binds ActiveConfigKeyValuePairWrap to the Lua global ActiveConfigKeyValuePairWrap;
 * another state throws.
 */
using System;
using LuaInterface;

public class ActiveConfigKeyValuePairWrapWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActiveConfigKeyValuePairWrap", typeof(ActiveConfigKeyValuePairWrap));
	}
}
