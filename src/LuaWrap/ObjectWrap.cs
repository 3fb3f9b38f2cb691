/*
 * Hands UnityEngine.Object, named in full, to LuaScriptMgr.RegisterLib under the Lua name
 * "Object".
 */
using System;
using LuaInterface;

public class ObjectWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Object", typeof(UnityEngine.Object));
	}
}
