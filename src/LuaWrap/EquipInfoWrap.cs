/*
 * Register binds EquipInfo to the Lua global EquipInfo; another state throws.
 */
using System;
using LuaInterface;

public class EquipInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EquipInfo", typeof(EquipInfo));
	}
}
