/*
 * Register binds EquipmentSlot to the Lua global EquipmentSlot; another state throws.
 */
using System;
using LuaInterface;

public class EquipmentSlotWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EquipmentSlot", typeof(EquipmentSlot));
	}
}
