/*
 * Registers type Util with the Lua state L under the name Util.
 */
using System;
using LuaInterface;

public class UtilWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Util", typeof(Util));
	}
}
