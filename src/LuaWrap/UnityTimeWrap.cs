/*
 * Registers type UnityTime with the Lua state L under the name UnityTime.
 */
using System;
using LuaInterface;

public class UnityTimeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityTime", typeof(UnityTime));
	}
}
