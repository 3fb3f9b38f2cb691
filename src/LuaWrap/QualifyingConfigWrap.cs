/*
 * Hands the QualifyingConfig type and Lua name "QualifyingConfig" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class QualifyingConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QualifyingConfig", typeof(QualifyingConfig));
	}
}
