/*
 * Registers type TweenWidth with the Lua state L under the name TweenWidth.
 */
using System;
using LuaInterface;

public class TweenWidthWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenWidth", typeof(TweenWidth));
	}
}
