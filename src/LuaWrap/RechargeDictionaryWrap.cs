/*
 * Registers type RechargeDictionary with the Lua state L under the name RechargeDictionary.
 */
using System;
using LuaInterface;

public class RechargeDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RechargeDictionary", typeof(RechargeDictionary));
	}
}
