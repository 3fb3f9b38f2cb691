/*
 * Hands IM.Number to LuaScriptMgr.RegisterLib under the flattened Lua name "IM_Number" for state
 * L.
 */
using System;
using LuaInterface;

public class IM_NumberWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "IM_Number", typeof(IM.Number));
	}
}
