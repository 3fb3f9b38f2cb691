/*
 * Register binds ExerciseInfoListDictionary to the Lua global ExerciseInfoListDictionary; another
 * state throws.
 */
using System;
using LuaInterface;

public class ExerciseInfoListDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ExerciseInfoListDictionary", typeof(ExerciseInfoListDictionary));
	}
}
