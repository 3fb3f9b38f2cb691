/*
 * Hands the NPCDataConfig type and Lua name "NPCDataConfig" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using LuaInterface;

public class NPCDataConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NPCDataConfig", typeof(NPCDataConfig));
	}
}
