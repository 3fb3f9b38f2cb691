/*
 * Registers type TaskDataConfig with the Lua state L under the name TaskDataConfig.
 */
using System;
using LuaInterface;

public class TaskDataConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TaskDataConfig", typeof(TaskDataConfig));
	}
}
