/*
 * Registers type SkillLevelDictionary with the Lua state L under the name SkillLevelDictionary.
 */
using System;
using LuaInterface;

public class SkillLevelDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillLevelDictionary", typeof(SkillLevelDictionary));
	}
}
