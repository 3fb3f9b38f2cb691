/*
 * Hands the QualifyingNewerConfig type and Lua name "QualifyingNewerConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class QualifyingNewerConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QualifyingNewerConfig", typeof(QualifyingNewerConfig));
	}
}
