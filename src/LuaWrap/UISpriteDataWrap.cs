/*
 * Registers type UISpriteData with the Lua state L under the name UISpriteData.
 */
using System;
using LuaInterface;

public class UISpriteDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISpriteData", typeof(UISpriteData));
	}
}
