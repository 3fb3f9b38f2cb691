/*
 * Registers type UintBooleanList with the Lua state L under the name UintBooleanList.
 */
using System;
using LuaInterface;

public class UintBooleanListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UintBooleanList", typeof(UintBooleanList));
	}
}
