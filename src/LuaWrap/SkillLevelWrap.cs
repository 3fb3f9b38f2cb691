/*
 * Registers type SkillLevel with the Lua state L under the name SkillLevel.
 */
using System;
using LuaInterface;

public class SkillLevelWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillLevel", typeof(SkillLevel));
	}
}
