/*
 * Registers type UIDragScrollView with the Lua state L under the name UIDragScrollView.
 */
using System;
using LuaInterface;

public class UIDragScrollViewWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragScrollView", typeof(UIDragScrollView));
	}
}
