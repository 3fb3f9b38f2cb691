/*
 * Hands the ItemBase type and Lua name "ItemBase" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class ItemBaseWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ItemBase", typeof(ItemBase));
	}
}
