/*
 * Registers type SignConfig with the Lua state L under the name SignConfig.
 */
using System;
using LuaInterface;

public class SignConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SignConfig", typeof(SignConfig));
	}
}
