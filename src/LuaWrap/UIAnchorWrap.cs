/*
 * Registers type UIAnchor with the Lua state L under the name UIAnchor.
 */
using System;
using LuaInterface;

public class UIAnchorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIAnchor", typeof(UIAnchor));
	}
}
