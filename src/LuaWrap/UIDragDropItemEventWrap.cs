/*
 * Registers type UIDragDropItemEvent with the Lua state L under the name UIDragDropItemEvent.
 */
using System;
using LuaInterface;

public class UIDragDropItemEventWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragDropItemEvent", typeof(UIDragDropItemEvent));
	}
}
