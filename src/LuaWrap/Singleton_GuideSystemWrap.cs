/*
 * Registers the closed generic Singleton<GuideSystem> with Lua state L as Singleton_GuideSystem.
 */
using System;
using LuaInterface;

public class Singleton_GuideSystemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Singleton_GuideSystem", typeof(Singleton<GuideSystem>));
	}
}
