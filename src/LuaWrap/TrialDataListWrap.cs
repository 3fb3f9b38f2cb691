/*
 * Registers type TrialDataList with the Lua state L under the name TrialDataList.
 */
using System;
using LuaInterface;

public class TrialDataListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TrialDataList", typeof(TrialDataList));
	}
}
