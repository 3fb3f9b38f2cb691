/*
 * Register binds CoreConst to the Lua global CoreConst; another state throws.
 */
using System;
using LuaInterface;

public class CoreConstWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CoreConst", typeof(CoreConst));
	}
}
