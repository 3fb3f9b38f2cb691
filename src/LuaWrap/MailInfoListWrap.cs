/*
 * Hands the MailInfoList type and Lua name "MailInfoList" to LuaScriptMgr.RegisterLib for state L.
 */
using System;
using LuaInterface;

public class MailInfoListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MailInfoList", typeof(MailInfoList));
	}
}
