/*
 * Registers type VipState with the Lua state L under the name VipState.
 */
using System;
using LuaInterface;

public class VipStateWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VipState", typeof(VipState));
	}
}
