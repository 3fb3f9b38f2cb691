/*
 * Registers type TweenRotation with the Lua state L under the name TweenRotation.
 */
using System;
using LuaInterface;

public class TweenRotationWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenRotation", typeof(TweenRotation));
	}
}
