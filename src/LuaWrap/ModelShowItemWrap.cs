/*
 * Hands the ModelShowItem type and Lua name "ModelShowItem" to LuaScriptMgr.RegisterLib for state
 * L.
 */
using System;
using LuaInterface;

public class ModelShowItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ModelShowItem", typeof(ModelShowItem));
	}
}
