/*
 * Register binds ActiveConfigDictionary to the Lua global ActiveConfigDictionary; another state
 * throws.
 */
using System;
using LuaInterface;

public class ActiveConfigDictionaryWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActiveConfigDictionary", typeof(ActiveConfigDictionary));
	}
}
