/*
 * Hands the QualityAttrCorConfig type and Lua name "QualityAttrCorConfig" to
 * LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class QualityAttrCorConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QualityAttrCorConfig", typeof(QualityAttrCorConfig));
	}
}
