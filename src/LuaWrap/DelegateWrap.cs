/*
 * Register binds System.Delegate to the Lua global Delegate; another state throws.
 */
using System;
using LuaInterface;

public class DelegateWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Delegate", typeof(System.Delegate));
	}
}
