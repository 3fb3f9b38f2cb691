/*
 * Registers type UIDragDropItem with the Lua state L under the name UIDragDropItem.
 */
using System;
using LuaInterface;

public class UIDragDropItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragDropItem", typeof(UIDragDropItem));
	}
}
