/*
 * Registers type RoleBaseData2List with the Lua state L under the name RoleBaseData2List.
 */
using System;
using LuaInterface;

public class RoleBaseData2ListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleBaseData2List", typeof(RoleBaseData2List));
	}
}
