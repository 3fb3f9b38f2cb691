/*
 * Registers type RoleShapeDictionary with the Lua state L under the name RoleShapeDictionary.
 */
using System;
using LuaInterface;

public class RoleShapeDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleShapeDictionary", typeof(RoleShapeDictionary));
	}
}
