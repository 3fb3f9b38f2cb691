/*
 * Registers type RoleShape with the Lua state L under the name RoleShape.
 */
using System;
using LuaInterface;

public class RoleShapeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleShape", typeof(RoleShape));
	}
}
