/*
 * Registers type TrialData with the Lua state L under the name TrialData.
 */
using System;
using LuaInterface;

public class TrialDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TrialData", typeof(TrialData));
	}
}
