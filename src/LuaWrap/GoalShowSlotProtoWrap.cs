/*
 * Hands the GoalShowSlotProto type and Lua name "GoalShowSlotProto" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class GoalShowSlotProtoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoalShowSlotProto", typeof(GoalShowSlotProto));
	}
}
