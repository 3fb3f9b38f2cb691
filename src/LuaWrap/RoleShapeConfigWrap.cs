/*
 * Registers type RoleShapeConfig with the Lua state L under the name RoleShapeConfig.
 */
using System;
using LuaInterface;

public class RoleShapeConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleShapeConfig", typeof(RoleShapeConfig));
	}
}
