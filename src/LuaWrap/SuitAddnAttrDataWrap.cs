/*
 * Registers type SuitAddnAttrData with the Lua state L under the name SuitAddnAttrData.
 */
using System;
using LuaInterface;

public class SuitAddnAttrDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SuitAddnAttrData", typeof(SuitAddnAttrData));
	}
}
