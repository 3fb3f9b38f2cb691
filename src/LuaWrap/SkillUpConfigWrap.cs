/*
 * Registers type SkillUpConfig with the Lua state L under the name SkillUpConfig.
 */
using System;
using LuaInterface;

public class SkillUpConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillUpConfig", typeof(SkillUpConfig));
	}
}
