/*
 * Registers type UICamera with the Lua state L under the name UICamera.
 */
using System;
using LuaInterface;

public class UICameraWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UICamera", typeof(UICamera));
	}
}
