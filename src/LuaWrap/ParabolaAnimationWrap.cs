/*
 * Hands the ParabolaAnimation type and Lua name "ParabolaAnimation" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class ParabolaAnimationWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParabolaAnimation", typeof(ParabolaAnimation));
	}
}
