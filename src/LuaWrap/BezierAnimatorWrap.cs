/*
 * Register binds BezierAnimator to the Lua global BezierAnimator; another state throws.
 */
using System;
using LuaInterface;

public class BezierAnimatorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BezierAnimator", typeof(BezierAnimator));
	}
}
