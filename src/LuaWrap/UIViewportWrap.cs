/*
 * Registers type UIViewport with the Lua state L under the name UIViewport.
 */
using System;
using LuaInterface;

public class UIViewportWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIViewport", typeof(UIViewport));
	}
}
