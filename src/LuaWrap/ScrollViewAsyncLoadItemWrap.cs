/*
 * Registers type ScrollViewAsyncLoadItem with the Lua state L under the name
 * ScrollViewAsyncLoadItem.
 */
using System;
using LuaInterface;

public class ScrollViewAsyncLoadItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ScrollViewAsyncLoadItem", typeof(ScrollViewAsyncLoadItem));
	}
}
