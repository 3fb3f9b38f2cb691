/*
 * Hands the FashionSlotProto type and Lua name "FashionSlotProto" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class FashionSlotProtoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionSlotProto", typeof(FashionSlotProto));
	}
}
