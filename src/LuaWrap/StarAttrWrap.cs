/*
 * Registers type StarAttr with the Lua state L under the name StarAttr.
 */
using System;
using LuaInterface;

public class StarAttrWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StarAttr", typeof(StarAttr));
	}
}
