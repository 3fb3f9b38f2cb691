/*
 * Registers type SectionConfigDictionary with the Lua state L under the name
 * SectionConfigDictionary.
 */
using System;
using LuaInterface;

public class SectionConfigDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SectionConfigDictionary", typeof(SectionConfigDictionary));
	}
}
