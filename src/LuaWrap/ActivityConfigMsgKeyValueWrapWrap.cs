/*
 * Register binds the type ActivityConfigMsgKeyValueWrap to the Lua global
 * ActivityConfigMsgKeyValueWrap; another state throws.
 */
using System;
using LuaInterface;

public class ActivityConfigMsgKeyValueWrapWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActivityConfigMsgKeyValueWrap", typeof(ActivityConfigMsgKeyValueWrap));
	}
}
