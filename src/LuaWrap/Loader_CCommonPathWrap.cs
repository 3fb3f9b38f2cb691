/*
 * Hands the nested type Loader.CCommonPath to LuaScriptMgr.RegisterLib as "Loader_CCommonPath".
 */
using System;
using LuaInterface;

public class Loader_CCommonPathWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Loader_CCommonPath", typeof(Loader.CCommonPath));
	}
}
