/*
 * Registers type SectionDictionary with the Lua state L under the name SectionDictionary.
 */
using System;
using LuaInterface;

public class SectionDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SectionDictionary", typeof(SectionDictionary));
	}
}
