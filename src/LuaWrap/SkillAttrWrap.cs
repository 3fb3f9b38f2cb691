/*
 * Registers type SkillAttr with the Lua state L under the name SkillAttr.
 */
using System;
using LuaInterface;

public class SkillAttrWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillAttr", typeof(SkillAttr));
	}
}
