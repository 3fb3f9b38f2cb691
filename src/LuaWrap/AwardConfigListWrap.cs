/*
 * Register binds AwardConfigList to the Lua global AwardConfigList; another state throws.
 */
using System;
using LuaInterface;

public class AwardConfigListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AwardConfigList", typeof(AwardConfigList));
	}
}
