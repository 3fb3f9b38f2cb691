/*
 * Registers type Scheduler with the Lua state L under the name Scheduler.
 */
using System;
using LuaInterface;

public class SchedulerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Scheduler", typeof(Scheduler));
	}
}
