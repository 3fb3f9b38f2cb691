/*
 * Registers type TrialConfig with the Lua state L under the name TrialConfig.
 */
using System;
using LuaInterface;

public class TrialConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TrialConfig", typeof(TrialConfig));
	}
}
