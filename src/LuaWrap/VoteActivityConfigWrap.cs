/*
 * Registers type VoteActivityConfig with the Lua state L under the name VoteActivityConfig.
 */
using System;
using LuaInterface;

public class VoteActivityConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VoteActivityConfig", typeof(VoteActivityConfig));
	}
}
