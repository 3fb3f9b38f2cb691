/*
 * Hands the NewComerTrialInfo type and Lua name "NewComerTrialInfo" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using LuaInterface;

public class NewComerTrialInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NewComerTrialInfo", typeof(NewComerTrialInfo));
	}
}
