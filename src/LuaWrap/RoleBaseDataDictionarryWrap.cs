/*
 * Registers type RoleBaseDataDictionarry with the Lua state L under the same spelling.
 */
using System;
using LuaInterface;

public class RoleBaseDataDictionarryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleBaseDataDictionarry", typeof(RoleBaseDataDictionarry));
	}
}
