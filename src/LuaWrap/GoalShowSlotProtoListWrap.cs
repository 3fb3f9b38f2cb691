/*
 * Hands the GoalShowSlotProtoList type and Lua name "GoalShowSlotProtoList" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class GoalShowSlotProtoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GoalShowSlotProtoList", typeof(GoalShowSlotProtoList));
	}
}
