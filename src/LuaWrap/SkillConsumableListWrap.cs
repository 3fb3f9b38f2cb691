/*
 * Registers type SkillConsumableList with the Lua state L under the name SkillConsumableList.
 */
using System;
using LuaInterface;

public class SkillConsumableListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillConsumableList", typeof(SkillConsumableList));
	}
}
