/*
 * Registers type UICenterOnChild with the Lua state L under the name UICenterOnChild.
 */
using System;
using LuaInterface;

public class UICenterOnChildWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UICenterOnChild", typeof(UICenterOnChild));
	}
}
