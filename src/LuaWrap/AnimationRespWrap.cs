/*
 * Register binds AnimationResp to the Lua global AnimationResp; another state throws.
 */
using System;
using LuaInterface;

public class AnimationRespWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimationResp", typeof(AnimationResp));
	}
}
