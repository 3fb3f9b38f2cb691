/*
 * Hands the PositionTypeUintDictionary type and Lua name "PositionTypeUintDictionary" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PositionTypeUintDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PositionTypeUintDictionary", typeof(PositionTypeUintDictionary));
	}
}
