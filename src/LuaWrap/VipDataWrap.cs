/*
 * Registers type VipData with the Lua state L under the name VipData.
 */
using System;
using LuaInterface;

public class VipDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VipData", typeof(VipData));
	}
}
