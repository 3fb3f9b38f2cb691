/*
 * Registers type RoleAudioMsgConfig with the Lua state L under the name RoleAudioMsgConfig.
 */
using System;
using LuaInterface;

public class RoleAudioMsgConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RoleAudioMsgConfig", typeof(RoleAudioMsgConfig));
	}
}
