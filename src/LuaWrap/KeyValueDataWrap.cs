/*
 * Hands fogs.proto.msg.KeyValueData to LuaScriptMgr.RegisterLib under the short Lua name
 * "KeyValueData".
 */
using System;
using LuaInterface;

public class KeyValueDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "KeyValueData", typeof(fogs.proto.msg.KeyValueData));
	}
}
