/*
 * Registers type Section with the Lua state L under the name Section.
 */
using System;
using LuaInterface;

public class SectionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Section", typeof(Section));
	}
}
