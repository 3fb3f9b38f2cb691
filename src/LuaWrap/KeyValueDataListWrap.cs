/*
 * Hands the KeyValueDataList type and Lua name "KeyValueDataList" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class KeyValueDataListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "KeyValueDataList", typeof(KeyValueDataList));
	}
}
