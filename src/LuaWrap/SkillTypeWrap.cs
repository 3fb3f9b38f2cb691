/*
 * Registers type SkillType with the Lua state L under the name SkillType.
 */
using System;
using LuaInterface;

public class SkillTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillType", typeof(SkillType));
	}
}
