/*
 * Register binds ExerciseInfoKeyValuePair to the Lua global ExerciseInfoKeyValuePair; another
 * state throws.
 */
using System;
using LuaInterface;

public class ExerciseInfoKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ExerciseInfoKeyValuePair", typeof(ExerciseInfoKeyValuePair));
	}
}
