/*
 * Registers type TweenScale with the Lua state L under the name TweenScale.
 */
using System;
using LuaInterface;

public class TweenScaleWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenScale", typeof(TweenScale));
	}
}
