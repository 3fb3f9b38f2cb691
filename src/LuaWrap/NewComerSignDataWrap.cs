/*
 * Hands the NewComerSignData type and Lua name "NewComerSignData" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class NewComerSignDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewComerSignData", typeof(NewComerSignData));
	}
}
