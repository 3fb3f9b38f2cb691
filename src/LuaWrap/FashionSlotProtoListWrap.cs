/*
 * Hands the FashionSlotProtoList type and Lua name "FashionSlotProtoList" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class FashionSlotProtoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionSlotProtoList", typeof(FashionSlotProtoList));
	}
}
