/*
 * Hands System.Collections.IEnumerator to LuaScriptMgr.RegisterLib under the Lua name
 * "IEnumerator" for state L.
 */
using System;
using LuaInterface;

public class IEnumeratorWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "IEnumerator", typeof(System.Collections.IEnumerator));
	}
}
