/*
 * Registers type TweenPosition with the Lua state L under the name TweenPosition.
 */
using System;
using LuaInterface;

public class TweenPositionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenPosition", typeof(TweenPosition));
	}
}
