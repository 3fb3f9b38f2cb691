/*
 * Registers type TweenNumber with the Lua state L under the name TweenNumber.
 */
using System;
using LuaInterface;

public class TweenNumberWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenNumber", typeof(TweenNumber));
	}
}
