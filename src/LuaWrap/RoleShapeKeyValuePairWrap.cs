/*
 * Registers type RoleShapeKeyValuePair with the Lua state L under the name RoleShapeKeyValuePair.
 */
using System;
using LuaInterface;

public class RoleShapeKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleShapeKeyValuePair", typeof(RoleShapeKeyValuePair));
	}
}
