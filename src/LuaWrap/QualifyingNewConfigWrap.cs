/*
 * Hands the QualifyingNewConfig type and Lua name "QualifyingNewConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class QualifyingNewConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QualifyingNewConfig", typeof(QualifyingNewConfig));
	}
}
