/*
 * Register binds Bezier to the Lua global Bezier; another state throws.
 */
using System;
using LuaInterface;

public class BezierWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Bezier", typeof(Bezier));
	}
}
