/*
 * Registers type StarAttrConfig with the Lua state L under the name StarAttrConfig.
 */
using System;
using LuaInterface;

public class StarAttrConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StarAttrConfig", typeof(StarAttrConfig));
	}
}
