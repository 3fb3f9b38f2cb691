/*
 * Registers type SkillConfig with the Lua state L under the name SkillConfig.
 */
using System;
using LuaInterface;

public class SkillConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillConfig", typeof(SkillConfig));
	}
}
