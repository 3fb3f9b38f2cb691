/*
 * Hands the MatchCustomMsgConfig type and Lua name "MatchCustomMsgConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class MatchCustomMsgConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MatchCustomMsgConfig", typeof(MatchCustomMsgConfig));
	}
}
