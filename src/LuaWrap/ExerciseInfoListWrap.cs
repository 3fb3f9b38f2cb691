/*
 * Register binds ExerciseInfoList to the Lua global ExerciseInfoList; another state throws.
 */
using System;
using LuaInterface;

public class ExerciseInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ExerciseInfoList", typeof(ExerciseInfoList));
	}
}
