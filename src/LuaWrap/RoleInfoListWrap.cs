/*
 * Registers type RoleInfoList with the Lua state L under the name RoleInfoList.
 */
using System;
using LuaInterface;

public class RoleInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleInfoList", typeof(RoleInfoList));
	}
}
