/*
 * Hands the PvpRegularInfo type and Lua name "PvpRegularInfo" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class PvpRegularInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PvpRegularInfo", typeof(PvpRegularInfo));
	}
}
