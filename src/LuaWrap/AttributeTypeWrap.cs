/*
 * Register binds AttributeType to the Lua global AttributeType; another state throws.
 */
using System;
using LuaInterface;

public class AttributeTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AttributeType", typeof(AttributeType));
	}
}
