/*
 * Registers type StringList with the Lua state L under the name StringList.
 */
using System;
using LuaInterface;

public class StringListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StringList", typeof(StringList));
	}
}
