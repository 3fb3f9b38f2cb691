/*
 * Register binds EquipInfoList to the Lua global EquipInfoList; another state throws.
 */
using System;
using LuaInterface;

public class EquipInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EquipInfoList", typeof(EquipInfoList));
	}
}
