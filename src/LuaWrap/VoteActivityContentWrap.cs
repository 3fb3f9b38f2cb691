/*
 * Registers type VoteActivityContent with the Lua state L under the name VoteActivityContent.
 */
using System;
using LuaInterface;

public class VoteActivityContentWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VoteActivityContent", typeof(VoteActivityContent));
	}
}
