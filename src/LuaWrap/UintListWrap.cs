/*
 * Registers type UintList with the Lua state L under the name UintList.
 */
using System;
using LuaInterface;

public class UintListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UintList", typeof(UintList));
	}
}
