/*
 * Register binds CommonFunction to the Lua global CommonFunction; another state throws.
 */
using System;
using LuaInterface;

public class CommonFunctionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CommonFunction", typeof(CommonFunction));
	}
}
