/*
 * Hands LuaFramework.WrapGrid to LuaScriptMgr.RegisterLib under the flattened Lua name
 * "LuaFramework_WrapGrid".
 */
using System;
using LuaInterface;

public class LuaFramework_WrapGridWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaFramework_WrapGrid", typeof(LuaFramework.WrapGrid));
	}
}
