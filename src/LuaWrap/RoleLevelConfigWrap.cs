/*
 * Registers type RoleLevelConfig with the Lua state L under the name RoleLevelConfig.
 */
using System;
using LuaInterface;

public class RoleLevelConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleLevelConfig", typeof(RoleLevelConfig));
	}
}
