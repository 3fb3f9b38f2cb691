/*
 * Registers type SkillSlotProtoList with the Lua state L under the name SkillSlotProtoList.
 */
using System;
using LuaInterface;

public class SkillSlotProtoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillSlotProtoList", typeof(SkillSlotProtoList));
	}
}
