/*
 * Register binds EnterainmentConfigList to the Lua global EnterainmentConfigList; another state
 * throws.
 */
using System;
using LuaInterface;

public class EnterainmentConfigListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EnterainmentConfigList", typeof(EnterainmentConfigList));
	}
}
