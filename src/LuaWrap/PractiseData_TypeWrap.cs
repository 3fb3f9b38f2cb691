/*
 * Hands the nested type PractiseData.Type to LuaScriptMgr.RegisterLib as "PractiseData_Type".
 */
using System;
using LuaInterface;

public class PractiseData_TypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PractiseData_Type", typeof(PractiseData.Type));
	}
}
