/*
 * Register binds Blockable to the Lua global Blockable; another state throws.
 */
using System;
using LuaInterface;

public class BlockableWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Blockable", typeof(Blockable));
	}
}
