/*
 * Hands the PractiseData type and Lua name "PractiseData" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class PractiseDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PractiseData", typeof(PractiseData));
	}
}
