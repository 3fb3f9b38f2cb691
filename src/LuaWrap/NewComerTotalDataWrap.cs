/*
 * Hands the NewComerTotalData type and Lua name "NewComerTotalData" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class NewComerTotalDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewComerTotalData", typeof(NewComerTotalData));
	}
}
