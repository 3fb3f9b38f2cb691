/*
 * Hands the ModelsShow type and Lua name "ModelsShow" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class ModelsShowWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ModelsShow", typeof(ModelsShow));
	}
}
