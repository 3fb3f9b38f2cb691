/*
 * Registers type TaskConfigList with the Lua state L under the name TaskConfigList.
 */
using System;
using LuaInterface;

public class TaskConfigListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TaskConfigList", typeof(TaskConfigList));
	}
}
