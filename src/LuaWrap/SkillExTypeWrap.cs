/*
 * Registers type SkillExType with the Lua state L under the name SkillExType.
 */
using System;
using LuaInterface;

public class SkillExTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillExType", typeof(SkillExType));
	}
}
