/*
 * Hands the HeadIconConfig type and Lua name "HeadIconConfig" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class HeadIconConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "HeadIconConfig", typeof(HeadIconConfig));
	}
}
