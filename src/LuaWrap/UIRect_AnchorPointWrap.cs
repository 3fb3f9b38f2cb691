/*
 * Registers the nested type UIRect.AnchorPoint with Lua state L as UIRect_AnchorPoint.
 */
using System;
using LuaInterface;

public class UIRect_AnchorPointWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIRect_AnchorPoint", typeof(UIRect.AnchorPoint));
	}
}
