/*
 * Registers type UIWrapContent with the Lua state L under the name UIWrapContent.
 */
using System;
using LuaInterface;

public class UIWrapContentWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIWrapContent", typeof(UIWrapContent));
	}
}
