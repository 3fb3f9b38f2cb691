/*
 * Registers type Utils with the Lua state L under the name Utils.
 */
using System;
using LuaInterface;

public class UtilsWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Utils", typeof(Utils));
	}
}
