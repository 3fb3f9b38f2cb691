/*
 * Registers type TalentConfig with the Lua state L under the name TalentConfig.
 */
using System;
using LuaInterface;

public class TalentConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TalentConfig", typeof(TalentConfig));
	}
}
