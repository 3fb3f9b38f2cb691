/*
 * Registers type VoteActivity with the Lua state L under the name VoteActivity.
 */
using System;
using LuaInterface;

public class VoteActivityWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VoteActivity", typeof(VoteActivity));
	}
}
