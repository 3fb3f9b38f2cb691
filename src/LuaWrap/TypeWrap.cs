/*
 * Registers System.Type, the reflection type, with the Lua state L as Type.
 */
using System;
using LuaInterface;

public class TypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Type", typeof(System.Type));
	}
}
