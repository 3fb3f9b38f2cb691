/*
 * Registers type SectionKeyValuePair with the Lua state L under the name SectionKeyValuePair.
 */
using System;
using LuaInterface;

public class SectionKeyValuePairWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SectionKeyValuePair", typeof(SectionKeyValuePair));
	}
}
