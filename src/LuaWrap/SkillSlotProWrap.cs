/*
 * Registers type SkillSlotPro with the Lua state L under the name SkillSlotPro.
 */
using System;
using LuaInterface;

public class SkillSlotProWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillSlotPro", typeof(SkillSlotPro));
	}
}
