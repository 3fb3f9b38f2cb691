/*
 * Registers type UIEventListener with the Lua state L under the name UIEventListener.
 */
using System;
using LuaInterface;

public class UIEventListenerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIEventListener", typeof(UIEventListener));
	}
}
