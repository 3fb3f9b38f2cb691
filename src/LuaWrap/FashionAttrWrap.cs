/*
 * Register binds FashionAttr to the Lua global FashionAttr; another state throws.
 */
using System;
using LuaInterface;

public class FashionAttrWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FashionAttr", typeof(FashionAttr));
	}
}
