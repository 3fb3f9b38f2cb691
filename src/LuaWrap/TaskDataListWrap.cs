/*
 * Registers type TaskDataList with the Lua state L under the name TaskDataList.
 */
using System;
using LuaInterface;

public class TaskDataListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TaskDataList", typeof(TaskDataList));
	}
}
