/*
 * Registers type TalentItem with the Lua state L under the name TalentItem.
 */
using System;
using LuaInterface;

public class TalentItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TalentItem", typeof(TalentItem));
	}
}
