/*
 * Registers type RoleAudioMsg with the Lua state L under the name RoleAudioMsg.
 */
using System;
using LuaInterface;

public class RoleAudioMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleAudioMsg", typeof(RoleAudioMsg));
	}
}
