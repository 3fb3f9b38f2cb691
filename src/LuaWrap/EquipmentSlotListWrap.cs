/*
 * Register binds EquipmentSlotList to the Lua global EquipmentSlotList; another state throws.
 */
using System;
using LuaInterface;

public class EquipmentSlotListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EquipmentSlotList", typeof(EquipmentSlotList));
	}
}
