/*
 * Hands the MultiAwardList type and Lua name "MultiAwardList" to LuaScriptMgr.RegisterLib for
 * state L.
 */
using System;
using LuaInterface;

public class MultiAwardListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MultiAwardList", typeof(MultiAwardList));
	}
}
