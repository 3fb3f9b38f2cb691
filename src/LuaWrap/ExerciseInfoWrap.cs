/*
 * Register binds ExerciseInfo to the Lua global ExerciseInfo; another state throws.
 */
using System;
using LuaInterface;

public class ExerciseInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ExerciseInfo", typeof(ExerciseInfo));
	}
}
