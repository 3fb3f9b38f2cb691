/*
 * Registers type SkillGroupsKeyValuePair with the Lua state L under the name
 * SkillGroupsKeyValuePair.
 */
using System;
using LuaInterface;

public class SkillGroupsKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillGroupsKeyValuePair", typeof(SkillGroupsKeyValuePair));
	}
}
