/*
 * Registers type ShareRes with the Lua state L under the name ShareRes.
 */
using System;
using LuaInterface;

public class ShareResWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ShareRes", typeof(ShareRes));
	}
}
