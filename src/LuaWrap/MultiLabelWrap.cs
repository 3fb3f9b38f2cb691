/*
 * Hands the MultiLabel type and Lua name "MultiLabel" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class MultiLabelWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MultiLabel", typeof(MultiLabel));
	}
}
