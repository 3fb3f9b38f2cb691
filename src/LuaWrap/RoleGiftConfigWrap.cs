/*
 * Registers type RoleGiftConfig with the Lua state L under the name RoleGiftConfig.
 */
using System;
using LuaInterface;

public class RoleGiftConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleGiftConfig", typeof(RoleGiftConfig));
	}
}
