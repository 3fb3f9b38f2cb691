/*
 * Registers System.Object, the C# object type, with Lua state L as System_Object.
 */
using System;
using LuaInterface;

public class System_ObjectWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "System_Object", typeof(object));
	}
}
