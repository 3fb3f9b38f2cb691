/*
 * Registers type RoleBaseData with the Lua state L under the name RoleBaseData.
 */
using System;
using LuaInterface;

public class RoleBaseDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleBaseData", typeof(RoleBaseData));
	}
}
