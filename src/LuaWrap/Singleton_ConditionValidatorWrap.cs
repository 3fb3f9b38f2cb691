/*
 * Registers the closed generic Singleton<ConditionValidator> with Lua state L as
 * Singleton_ConditionValidator.
 */
using System;
using LuaInterface;

public class Singleton_ConditionValidatorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_ConditionValidator", typeof(Singleton<ConditionValidator>));
	}
}
