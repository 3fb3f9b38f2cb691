/*
 * Registers type ScrollViewIncLoad with the Lua state L under the name ScrollViewIncLoad.
 */
using System;
using LuaInterface;

public class ScrollViewIncLoadWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ScrollViewIncLoad", typeof(ScrollViewIncLoad));
	}
}
