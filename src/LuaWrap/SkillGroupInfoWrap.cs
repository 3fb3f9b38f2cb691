/*
 * Registers type SkillGroupInfo with the Lua state L under the name SkillGroupInfo.
 */
using System;
using LuaInterface;

public class SkillGroupInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillGroupInfo", typeof(SkillGroupInfo));
	}
}
