/*
 * Register binds ActivityData to the Lua global ActivityData; another state throws.
 */
using System;
using LuaInterface;

public class ActivityDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ActivityData", typeof(ActivityData));
	}
}
