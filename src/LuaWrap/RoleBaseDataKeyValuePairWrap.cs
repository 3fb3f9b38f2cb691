/*
 * Registers type RoleBaseDataKeyValuePair with the Lua state L under that name.
 */
using System;
using LuaInterface;

public class RoleBaseDataKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleBaseDataKeyValuePair", typeof(RoleBaseDataKeyValuePair));
	}
}
