/*
 * Registers type UIInput with the Lua state L under the name UIInput.
 */
using System;
using LuaInterface;

public class UIInputWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIInput", typeof(UIInput));
	}
}
