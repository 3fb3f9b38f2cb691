/*
 * Registers type SkillConsumable with the Lua state L under the name SkillConsumable.
 */
using System;
using LuaInterface;

public class SkillConsumableWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SkillConsumable", typeof(SkillConsumable));
	}
}
